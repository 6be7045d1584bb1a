/*
 * Converts between byte arrays and hexadecimal text, two characters per byte, in both directions.
 */
using System;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace CoolFramework.Core.Helpers
{
    public class StringHelper
    {
        /// <summary>
        /// Převede pole bytů na hexadecimální řetězec
        /// </summary>
        /// <param name="bytes">Pole bytů</param>
        public static string ToHexaString(byte[] bytes)
        {
            // Output is uppercase with leading zeros, so {0x0A, 0xFF} becomes "0AFF"; 64 is only
            // the starting capacity and the builder grows for longer input.
            StringBuilder hexaString = new StringBuilder(64);

            for (int i = 0; i < bytes.Length; ++i)
                hexaString.Append(String.Format("{0:X2}", bytes[i]));

            return hexaString.ToString();
        }

        /// <summary>
        /// Převede řetězec hexadecimálních náboju na pole bytů
        /// </summary>
        /// <param name="hexaString">hexadecimální řetězec</param>
        public static byte[] FromHexaString(string hexaString)
        {
            // Odd length and any non-hex character both throw before parsing, so byte.Parse below
            // only sees valid pairs; an empty string passes and yields an empty array.
            if (hexaString.Length % 2 != 0)
                throw new Exception("Incorrenct HexaString");

            if (!Regex.IsMatch(hexaString, "^[0-9a-fA-F]*$"))
                throw new Exception("Incorrenct HexaString");

            byte[] bytes = new byte[hexaString.Length / 2];

            for (int i = 0, j = 0; i < hexaString.Length; i += 2, j++)
            {
                // Each pair is read in either letter case: "0aFF" yields {0x0A, 0xFF}.
                bytes[j] = byte.Parse(hexaString.Substring(i, 2), NumberStyles.HexNumber);
            }

            return bytes;
        }

    }
}
