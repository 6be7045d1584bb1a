namespace ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData
{
    /// <summary>
    /// Base of the values one DataItem holds: a plain value, a table or a list.
    /// </summary>
    public abstract class ValueItem
    {
    }

    /// <summary>
    /// One plain value; TextAlign and FontWeight stay null when not set and are then left out.
    /// </summary>
    public class ValueItemElement : ValueItem
    {
        public string Value { get; set; }
        public string TextAlign { get; set; }
        public string FontWeight { get; set; }
    }
}
