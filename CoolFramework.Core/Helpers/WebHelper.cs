/*
 * Reads an integer query-string parameter of the current HTTP request, and returns a default (0
 * unless given) when the parameter is missing or isn't an integer.
 */
using System.Web;

namespace CoolFramework.Core.Helpers
{
    public class WebHelper
    {
        public static int HttpGetInt(string name)
        {
            return HttpGetInt(name, 0);
        }
        public static int HttpGetInt(string name, int defaultValue)
        {
            int value;
            if (!int.TryParse(HttpContext.Current.Request.QueryString[name], out value))
            {
                value = defaultValue;
            }
            return value;
        }
    }
}
