/*
 * Splits text into the part before the first startMark, the part up to the last stopMark, and the
 * part after it. If startMark is absent, the whole text comes back as Inside with IsFull false.
 */
using System;

namespace ObreBex.BusinessLogic.Printer
{
    public class StringParser
    {
        public static StringParserData Parse(string text, string startMark, string stopMark )
        {
            StringParserData retval = new StringParserData();

            if (text.IndexOf(startMark) >= 0)
            {
                retval.IsFull = true;

                int startIndex = text.IndexOf(startMark);
                int insideStart = startIndex + startMark.Length;

                // LastIndexOf keeps repeated blocks inside Inside. For example, "a[x]b[y]c" with
                // marks [ and ] gives Before "a", Inside "x]b[y" and After "c".
                int stopIndex = text.LastIndexOf(stopMark);
                int afterStart = stopIndex + stopMark.Length;

                retval.Before = text.Substring(0, startIndex);
                retval.Inside = text.Substring(insideStart, stopIndex - insideStart);
                retval.After = text.Substring(afterStart);
            }
            else
            {
                retval.Before = null;
                retval.Inside = text;
                retval.After = null;

            }

            return retval;
        }
    }
}
