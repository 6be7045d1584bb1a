/*
 * Splits a template at the SportsGame page tags and uses the inner text as the template for every
 * page it creates. The pages' HTML is then wrapped in the outer text. PageSection hands its
 * template to a Section and returns that section's HTML. Callers fill each page through Section,
 * then call GetPrintableHTML once all pages exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ObreBex.BusinessLogic.Printer
{
    public class PageSection
    {
        Section _Section;
        string _PageTemplate;

        public PageSection(string pageTemplate)
        {
            _PageTemplate = pageTemplate;

            _Section = new Section(_PageTemplate);
        }

        public Section Section
        {
            get { return _Section; }
        }

        public string GetPageHTML()
        {
            return _Section.GetSectionHTML();
        }
    }

    public class PageCollection
    {
        List<PageSection> _PageSection;
        StringParserData _ParsedData;

        public PageCollection(string pageTemplate)
        {
            _PageSection = new List<PageSection>();

            _ParsedData = StringParser.Parse(pageTemplate, "<SportsGame:Page>", "</SportsGame:Page>");

        }

        public PageSection CreatePage()
        {
            PageSection retSection = new PageSection(_ParsedData.Inside);

            _PageSection.Add(retSection);

            return retSection;
        }

        public string GetPrintableHTML()
        {
            StringBuilder retString = new StringBuilder();

            // If the parse is not full, Before and After are null and append nothing, so the
            // result is the created pages alone.
            retString.Append(_ParsedData.Before);

            for (int i = 0; i < _PageSection.Count; i++)
            {
                retString.Append(_PageSection[i].GetPageHTML());

                // A break goes only between pages: with three pages, i = 0 and 1 each add one and
                // i = 2 does not.
                if (_PageSection.Count > i + 1)
                {
                    retString.Append("<div style=\"page-break-before: always\">&nbsp;</div>");
                }
            }

            retString.Append(_ParsedData.After);

            return retString.ToString();
        }

        public void SetValue(string key, string value)
        {
            // Placeholders take the form $key;. When the parse is not full, only the page template
            // changes, so pages created earlier keep the old text.
            if (_ParsedData.IsFull)
            {
                _ParsedData.Before = _ParsedData.Before.Replace("$" + key + ";", value);
                _ParsedData.After = _ParsedData.After.Replace("$" + key + ";", value);
            }
            else
            {
                _ParsedData.Inside = _ParsedData.Inside.Replace("$" + key + ";", value);
            }
        }
    }
}
