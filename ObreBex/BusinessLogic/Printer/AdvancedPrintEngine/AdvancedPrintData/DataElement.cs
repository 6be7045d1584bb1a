/*
 * Holds one block of print data: specific header items, column headers and data rows, each list
 * created empty so callers can add without null checks.
 */
using System.Collections.Generic;

namespace ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData
{
    public class DataElement
	{
        public List<HeaderItemElement> DataSpecificHeader { get; set; }
        public List<HeaderColumnElement> DataHeader { get; set; }
        public List<DataItemElement> DataItems { get; set; }

        public DataElement()
        {
            DataSpecificHeader = new List<HeaderItemElement>();
            DataHeader = new List<HeaderColumnElement>();
            DataItems = new List<DataItemElement>();
        }
	}
}
