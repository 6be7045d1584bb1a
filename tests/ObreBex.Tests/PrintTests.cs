using System;
using ObreBex.BusinessLogic.Printer;
using Xunit;

namespace ObreBex.Tests
{
    public class PrintTests
    {
        [Fact]
        public void TemplateParserFillsPagesSectionsAndNestedRepeaters()
        {
            var pages = new PageCollection("<h>$T;</h><SportsGame:Page>[$A;<SportsGame:Repeater>($B;<SportsGame:Repeater>{$C;}</SportsGame:Repeater>)</SportsGame:Repeater>]</SportsGame:Page>");
            pages.SetValue("T", "title");
            var section = pages.CreatePage().Section;
            section.SetValue("A", "a");
            var row = section.Repeater.CreateSection();
            row.SetValue("B", "b1");
            row.Repeater.CreateSection().SetValue("C", "c1");
            row.Repeater.CreateSection().SetValue("C", null);
            section.Repeater.CreateSection().SetValue("B", "b2");
            var last = pages.CreatePage().Section;
            last.SetValue("A", "x");

            Assert.Equal("<h>title</h>[a(b1{c1}{&nbsp;})(b2)]<div style=\"page-break-before: always\">&nbsp;</div>[x]", pages.GetPrintableHTML());
            Assert.Throws<Exception>(() => new Section("no repeater").Repeater);
        }
    }
}
