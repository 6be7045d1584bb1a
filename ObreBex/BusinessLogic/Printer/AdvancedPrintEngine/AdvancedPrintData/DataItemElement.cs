using System.Collections.Generic;

namespace ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData
{
    /// <summary>
    /// One row of the printed data; Values is never null after construction.
    /// </summary>
    public class DataItemElement
    {
        public List<ValueItem> Values { get; set; }

        public DataItemElement()
        {
            Values = new List<ValueItem>();
        }
    }

    /// <summary>
    /// One column of the data header: its text and its width (a CSS size such as "10%").
    /// </summary>
    public class HeaderColumnElement
    {
        public string Value { get; set; }
        public string Width { get; set; }
    }
}
