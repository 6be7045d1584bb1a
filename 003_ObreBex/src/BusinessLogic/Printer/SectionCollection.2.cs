using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ObreBex.BusinessLogic.Printer
{
    /// <summary>
    /// Every section made here shares one template, and they are rendered in the order they were
    /// created.
    /// </summary>
    public class SectionCollection
    {
        private List<Section> _SectionList;

        private string _SectionTemplate;

        public SectionCollection(string sectionTemplate)
        {
            _SectionList = new List<Section>();
            _SectionTemplate = sectionTemplate;
        }


        /// <summary>
        /// Returns an empty string when no sections were created.
        /// </summary>
        public string GetCollectionHTML()
        {
            StringBuilder retval = new StringBuilder();

            foreach (Section section in _SectionList)
            {
                string html = section.GetSectionHTML();
                retval.Append(html);
            }

            return retval.ToString();
        }

        public Section CreateSection()
        {
            Section section = new Section(_SectionTemplate);
            _SectionList.Add(section);

            return section;
        }
    }
}
