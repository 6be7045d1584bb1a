/*
 * A value item with a header text, a font weight string and a list of entries, all set to empty
 * rather than null when constructed.
 */
using System.Collections.Generic;

namespace ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData
{
    public class ValueListElement : ValueItem
    {
        public string HeaderText { get; set; }
        public string FontWeight { get; set; }
        public List<ValueListItemElement> ListItems { get; set; }

        public ValueListElement()
        {
            ListItems = new List<ValueListItemElement>();
            HeaderText = "";
            FontWeight = "";
        }
    }
}
