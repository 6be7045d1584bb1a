/*
 * Wraps a raw semicolon-separated argument string and reads single items from it, either by
 * position or by a case-insensitive name=value key. Each call splits RawValue afresh, and every
 * lookup falls back to a caller-supplied default or an empty string.
 */
using System;

namespace CoolFramework.Core.Helpers
{
    public class CmdLineExtendedValue
    {
        public string RawValue { get; private set; }

        internal CmdLineExtendedValue(string rawValue)
        {
            RawValue = rawValue;
        }

        public string GetStringValue(int position)
        {
            return GetStringValue(position, "");
        }

        /// <summary>
        /// Position is zero-based: for "a;b;c", position 1 gives "b" and position 3 gives the
        /// default.
        /// </summary>
        public string GetStringValue(int position, string defaultValue)
        {
            string returnValue = defaultValue;

            string[] values = RawValue.Split(';');
            if (values.Length > position)
            {
                returnValue = values[position];
            }
            return returnValue;
        }

        public string GetStringValue(string name)
        {
            return GetStringValue(name, "");
        }

        /// <summary>
        /// Only segments with exactly one '=' are considered, and the first match wins: for
        /// "Host=x;PORT=5;k=a=b", "port" gives "5" while "k" gives the default.
        /// </summary>
        public string GetStringValue(string name, string defaultValue)
        {
            string returnValue = defaultValue;

            string[] values = RawValue.Split(';');
            if (values.Length > 0)
            {
                foreach (string value in values)
                {
                    string[] keyValue = value.Split('=');
                    if (keyValue.Length == 2)
                    {
                        if (keyValue[0].ToUpper() == name.ToUpper())
                        {
                            returnValue = keyValue[1];
                            break;
                        }
                    }
                }
            }

            return returnValue;
        }

    }
}
