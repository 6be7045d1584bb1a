/*
 * Plain data model for a table in advanced print data. ValueTableElement is a ValueItem that holds
 * rows, and each row holds cells with text and a bold flag, plus a height string that ScorePO sets
 * to "25px" or leaves empty. The constructors create empty lists, so rows and cells can be added
 * straight away.
 */
using System.Collections.Generic;

namespace ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData
{
    public class ValueTableElement : ValueItem
    {
        public List<ValueTableRowElement> Rows { get; set; }

        public ValueTableElement()
        {
            this.Rows = new List<ValueTableRowElement>();
        }
    }

    public class ValueTableRowElement
    {
        public List<ValueTableCellElement> Cells { get; set; }
        public string Height { get; set; }

        public ValueTableRowElement() 
        {
            this.Cells = new List<ValueTableCellElement>();
            this.Height = "";
        }
    }

    public class ValueTableCellElement
    {
        public bool FontBold { get; set; }
        public string Value { get; set; }
    }

    public class HeaderItemElement
    {
        public string Item { get; set; }
        public string Value { get; set; }
    }
}
