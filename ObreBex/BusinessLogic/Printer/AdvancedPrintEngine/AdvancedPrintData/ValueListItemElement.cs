/*
 * Wraps one string entry of a value list, null until set.
 */
namespace ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData
{
    public class ValueListItemElement
	{
        public string Value { get; set; }

        public ValueListItemElement()
        {
        }
	}
}
