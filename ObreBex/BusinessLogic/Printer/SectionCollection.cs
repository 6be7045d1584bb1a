/*
 * Keeps the rows made from one repeater template: each CreateSection call builds a new Section
 * from the unchanged template text, and GetCollectionHTML joins their output in creation order, or
 * gives an empty string when there are no rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ObreBex.BusinessLogic.Printer
{
    public class SectionCollection
    {
        private List<Section> _SectionCollection;
        private string _Template;


        public SectionCollection(string sectionTemplate)
        {
            _Template = sectionTemplate;
            _SectionCollection = new List<Section>();
        }


        public string GetCollectionHTML()
        {
            StringBuilder sb = new StringBuilder();

            foreach (Section section in _SectionCollection)
            {
                sb.Append(section.GetSectionHTML());
            }

            return sb.ToString();
        }


        public Section CreateSection()
        {
            Section sc = new Section(_Template);

            _SectionCollection.Add(sc);

            return sc;
        }

    }
}
