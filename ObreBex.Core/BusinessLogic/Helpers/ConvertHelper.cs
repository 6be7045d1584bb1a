/*
 * Parses strings into numbers. Null or unparsable input gives the caller's default value instead
 * of an exception.
 */
using System;
using System.Globalization;

namespace ObreBex.Core.BusinessLogic.Helpers
{
    public static class ConvertHelper
    {
        /// <summary>
        /// Convert to INT
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static int ToInt32(this string value, int defaultValue = 0)
        {
            if (value == null)
                return defaultValue;

            int result;

            // TryParse uses the current culture. For example, "12" gives 12, while "12.5" or "abc"
            // give defaultValue.
            if (!Int32.TryParse(value, out result))
            {
                result = defaultValue;
            }

            return result;
        }

        /// <summary>
        /// Convert to DECIMAL
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static decimal ToDecimal(string value, decimal defaultValue)
        {
            if (value == null)
                return defaultValue;

            decimal result;
            try
            {
                // Commas become dots and the invariant culture is used, so "3,5" and "3.5" both
                // give 3.5. "1.234,5" becomes "1.234.5", fails, and returns defaultValue.
                result = Decimal.Parse(value.Replace(",", "."), CultureInfo.InvariantCulture);
            }
            catch
            {
                result = defaultValue;
            }

            return result;
        }
    }
}
