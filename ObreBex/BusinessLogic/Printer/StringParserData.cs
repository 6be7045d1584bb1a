/*
 * Carries the result of StringParser.Parse: the Before, Inside and After pieces, plus IsFull,
 * which Parse sets to true only when the start mark was found.
 */
namespace ObreBex.BusinessLogic.Printer
{
    public class StringParserData
    {
        /// <summary>
        /// Parse never assigns Full, so it stays null unless a caller sets it.
        /// </summary>
        string full;
        string before;
        string inside;
        string after;
        bool isFull;

        public string Full
        {
            get { return full; }
            set { full = value; }
        }
        public string Before
        {
            get { return before; }
            set { before = value; }
        }
        public string Inside
        {
            get { return inside; }
            set { inside = value; }
        }
        public string After
        {
            get { return after; }
            set { after = value; }
        }
        public bool IsFull
        {
            get { return isFull; }
            set { isFull = value; }
        }
    }
}
