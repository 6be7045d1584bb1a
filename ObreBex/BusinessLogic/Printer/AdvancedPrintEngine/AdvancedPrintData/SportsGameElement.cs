/*
 * Builds an XML tree for a printable sports-game report: a header block plus one section per entry
 * in DataCollection, each with its own specific header, column headers and rows of value items.
 * Callers set the properties and fill DataCollection, then call GetXml, which walks the collection
 * with LINQ queries. GetXml hands each cell to GetValueElement, which picks the element shape from
 * the cell's runtime type. The print timestamp comes from construction, not from the call to
 * GetXml.
 */
namespace ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    public class SportsGameElement
    {
        #region Properties
        public string HeaderName { get; set; }
        public string HeaderDate { get; set; }
        public string HeaderTitle { get; set; }
        public string HeaderPrintDate { get; private set; }
        public string HeaderFooter { get; set; }
        public List<DataElement> DataCollection { get; set; }
        #endregion Properties

        public SportsGameElement()
        {
            this.DataCollection = new List<DataElement>();
            // Captured once per instance with the current culture's default format, so repeated
            // GetXml calls share the same PrintDate.
            this.HeaderPrintDate = System.DateTime.Now.ToString();
        }

        public XElement GetXml()
        {
            // XElement ignores null content, so Footer is left out entirely when HeaderFooter is
            // null. Name, Date, Title and PrintDate are always written and become empty elements
            // when null. XAttribute rejects null values, so each header item's Item and Value and
            // each column's Width must be non-null.
            XElement root = new XElement(
                "SportGames",
                new XElement("Header",
                    new XElement("Name", this.HeaderName),
                    new XElement("Date", this.HeaderDate),
                    new XElement("Title", this.HeaderTitle),
                    new XElement("PrintDate", this.HeaderPrintDate),
                    this.HeaderFooter == null ? null : new XElement("Footer", this.HeaderFooter)
                    ),
                new XElement("DataCollection",
                    from xDataCollection in this.DataCollection
                    select new XElement("Data",
                            new XElement("DataSpecificHeader",
                                from xSpecificHeader in xDataCollection.DataSpecificHeader
                                select
                                    new XElement("HeaderItem",
                                        new XAttribute("Item", xSpecificHeader.Item),
                                        new XAttribute("Value", xSpecificHeader.Value))
                                   ),
                            new XElement("DataHeader",
                                from xHeaderColumn in xDataCollection.DataHeader
                                select
                                    new XElement("HeaderColumn",
                                        new XAttribute("Width", xHeaderColumn.Width),
                                        new XText(xHeaderColumn.Value))),
                            new XElement("DataItems",
                                from xDataItem in xDataCollection.DataItems
                                select new XElement("DataItem",
                                    from xValueItem in xDataItem.Values
                                    select this.GetValueElement(xValueItem))
                            )))
            );
            return root;
        }

        /// <summary>
        /// The type checks are not chained with else, so a value matching more than one class gets
        /// the shape of the last check that matches. An unmatched type returns null, which the
        /// caller's XElement drops, leaving no trace in its DataItem.
        /// </summary>
        private XElement GetValueElement(ValueItem valueItem)
        {
            XElement result = null;

            if (valueItem is ValueItemElement)
            {
                // TextAlign and FontWeight attributes appear only when set. A null Value becomes
                // empty text, so the ValueItem element itself is always emitted.
                result = new XElement("ValueItem",
                            ((ValueItemElement)valueItem).TextAlign == null ? null : new XAttribute("TextAlign", ((ValueItemElement)valueItem).TextAlign),
                            ((ValueItemElement)valueItem).FontWeight == null ? null : new XAttribute("FontWeight", ((ValueItemElement)valueItem).FontWeight),
                            new XText(((ValueItemElement)valueItem).Value == null ? "" : ((ValueItemElement)valueItem).Value));
            }

            if (valueItem is ValueTableElement)
            {
                result = new XElement("ValueTable",
                            from xValueTableRow in ((ValueTableElement)valueItem).Rows
                            select
                                new XElement("ValueTableRow",
                                new XAttribute("Height", xValueTableRow.Height),
                                    from xValueTableCell in xValueTableRow.Cells
                                    select
                                        new XElement("ValueTableColumn",
                                            new XAttribute("FontWeight", xValueTableCell.FontBold ? "bold" : ""),
                                            new XText(xValueTableCell.Value))));
            }

            if (valueItem is ValueListElement)
            {
                // HeaderText and FontWeight go straight into attributes, so both must be non-null
                // or XAttribute throws.
                result = new XElement("ValueList",
                            new XAttribute("HeaderText", ((ValueListElement)valueItem).HeaderText),
                            new XAttribute("FontWeight", ((ValueListElement)valueItem).FontWeight),
                            from xValueListItem in ((ValueListElement)valueItem).ListItems
                            select
                                new XElement("ValueListItem", new XText(xValueListItem.Value)));
            }

            return result;
        }
    }
}
