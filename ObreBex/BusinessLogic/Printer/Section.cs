/*
 * Holds one piece of template text split around a <SportsGame:Repeater> block. SetValue replaces
 * placeholders written as $key; and the block becomes a SectionCollection, whose rows
 * GetSectionHTML renders in its place.
 */
using System;
using System.Linq;
using System.Text;

namespace ObreBex.BusinessLogic.Printer
{

    public class Section
    {
        private SectionCollection _SectionCollection;
        private StringParserData _ParsedData;

        public Section(string sectionTemplate)
        {
            _ParsedData = StringParser.Parse(sectionTemplate, "<SportsGame:Repeater>", "</SportsGame:Repeater>");
        }

        public SectionCollection Repeater
        {
            get 
            {
                // Created lazily on first access and then reused, so the rows added through it
                // stay attached; text without the block throws instead.
                if (ContainsRepeater)
                {
                    if (_SectionCollection == null)
                    {
                        _SectionCollection = new SectionCollection(_ParsedData.Inside);
                    }
                }
                else
                {
                    throw new Exception("Repeater nebyl nalezen");
                }

                return (_SectionCollection);
            }
        }

        public string GetSectionHTML()
        {
            StringBuilder sb = new StringBuilder();

            if (_ParsedData.IsFull)
            {
                sb.Append(_ParsedData.Before);
                sb.Append(Repeater.GetCollectionHTML());
                sb.Append(_ParsedData.After);
            }
            else
            {
                sb.Append(_ParsedData.Inside);
            }

            return (sb.ToString());
        }

        public void SetValue(string key, string value)
        {
            // Null becomes a non-breaking space so the output is not left empty; every occurrence
            // is replaced, so a later call with the same key finds nothing.
            if (value == null) value = "&nbsp;";

            if (ContainsRepeater)
            {
                // Only the text around the block is filled; the row template is left for each
                // row's own SetValue.
                _ParsedData.Before = _ParsedData.Before.Replace("$" + key + ";", value);
                _ParsedData.After = _ParsedData.After.Replace("$" + key + ";", value);
            }
            else
            {
                _ParsedData.Inside = _ParsedData.Inside.Replace("$" + key + ";", value);
            }
        }

        public bool ContainsRepeater
        {
            get
            {
                return (_ParsedData.IsFull);
            }
        }
    }
}
