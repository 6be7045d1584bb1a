/*
 * Looks up a string resource in the "Resources" table of an assembly, or of a type's or object's
 * assembly; if the lookup throws, the key itself is returned.
 */
using System;
using System.Text;
using System.Reflection;
using System.Resources;


namespace CoolFramework.Core.Helpers
{
    public class ResourceHelper
    {
        public static string GetString(Assembly ass, string key)
        {
            try
            {
                // The base name uses the text of FullName before its first comma, so "Foo.Bar,
                // Version=..." yields "Foo.Bar.Resources".
                ResourceManager rm = new ResourceManager(string.Format("{0}.Resources", ass.FullName.Substring(0, ass.FullName.IndexOf(','))), ass);
                return rm.GetString(key);
            }
            catch { return key; }
        }

        public static string GetString(Type type, string key)
        {
            return GetString(type.Assembly, key);
        }

        public static string GetString(object obj, string key)
        {
            return GetString(obj.GetType().Assembly, key);
        }
    }
}
