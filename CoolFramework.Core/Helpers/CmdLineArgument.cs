/*
 * Splits one command-line token of the form /Name:Value{Extended} into parts that the constructor
 * sets once. Name, Value and ExtendedValue stay null when their part is absent, and HasValue and
 * HasExtendedValue test for this.
 */
using System.Text.RegularExpressions;

namespace CoolFramework.Core.Helpers
{
    /// <summary>
    /// Parametr pro příkazovou řádku
    /// </summary>
    public class CmdLineArgument
    {
        public string Name { get; private set; }

        public string RawValue { get; private set; }

        public string Value { get; private set; }
               
        public string ExtendedValue { get; private set; }

        /// <summary>
        /// Musí se zkontrolovat HasExtendedValue, protože nemusí být v parametru
        /// </summary>
        public CmdLineExtendedValue ExtendedValueObject
        {
            get
            {
                // Builds a new object on every read, from an ExtendedValue that may be null.
                return new CmdLineExtendedValue(ExtendedValue);
            }
        }

        public string RawArgument { get; private set; }

        /// <summary>
        /// K hodnotě je třeba přistupovat pres funkci, protože atribut Value nemusí být inicalizován
        /// </summary>
        public string GetStringValue()
        {
            return Value;
        }

        //http://www.codeproject.com/KB/recipes/command_line.aspx

        const string PARSE_PATTERN = "^(?<Value>[^\\s{]+)({(?<ExtendedValue>[^}]+)})?";

        public CmdLineArgument(string argument)
        {
            RawArgument = argument;

            // The pattern isn't anchored, so it starts at the first slash in the string. For
            // example, "/out:a.txt{x}" gives Name "out" and RawValue "a.txt{x}".
            Match mName = Regex.Match(argument, @"/(?<Name>[^:\s]+)(:(?<Value>.*))?");
            // Without a slash, every property except RawArgument stays null.
            if (mName.Success)
            {
                Name = mName.Groups["Name"].Value;
                if (mName.Groups["Value"].Success)
                {
                    RawValue = mName.Groups["Value"].Value;

                    // Value is the text before the first '{', and the text inside braces becomes
                    // ExtendedValue: "a.txt{x}" gives "a.txt" and "x". An empty RawValue, or one
                    // starting with '{', fails to match, and Value becomes "" rather than null.
                    Match mValue = Regex.Match(RawValue, "^(?<Value>[^{]+)({(?<ExtendedValue>[^}]+)})?");

                    Value = mValue.Groups["Value"].Value;
                    
                    if (mValue.Groups["ExtendedValue"].Success)
                    {
                        ExtendedValue = mValue.Groups["ExtendedValue"].Value;
                    }

                }
            }
        }

        /// <summary>
        /// Nemusí existovat
        /// </summary>
        public bool HasValue
        { 
            get
            {
                // Also true when Value is the empty string.
                return Value != null;
            }
        }

        /// <summary>
        /// Nemusí existovat
        /// </summary>
        public bool HasExtendedValue
        {
            get
            {
                return ExtendedValue != null;
            }             
        }
        
    }
}
