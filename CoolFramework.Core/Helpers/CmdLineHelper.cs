/*
 * Looks up slash-prefixed switches in the process command line by case-insensitive name. Every
 * call re-parses Environment.CommandLine into a fresh dictionary keyed by upper-cased name, and
 * the requested name is upper-cased the same way.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace CoolFramework.Core.Helpers
{
    /// <summary>
    /// Příkazová řádka, která je předána při startu aplikace
    /// </summary>
    public class CmdLineHelper
    {
        public static bool Contains(string name)
        {
            return ParseCommandLine().ContainsKey(name.ToUpper());
        }

        public static CmdLineArgument GetArgument(string name)
        {
            // Throws KeyNotFoundException when the switch is absent, so check with Contains first.
            return ParseCommandLine()[name.ToUpper()];
        }

        private static Dictionary<string, CmdLineArgument> ParseCommandLine()
        {
            Dictionary<string, CmdLineArgument> args = new Dictionary<string, CmdLineArgument>();

            //http://www.codeproject.com/KB/recipes/command_line.aspx
            //http://www.codeproject.com/KB/string/regularexpressionoptions.aspx

            const string PARSE_PATTERN = "(?<Param>/[^:\\s]+:?[^/$]+)";

            // Each match runs from a slash up to the next '/' ('$' is literal inside the class).
            // For example, "/a:1 /b:2" yields "/a:1 " and "/b:2", so a value that contains '/'
            // gets cut.
            foreach (Match m in Regex.Matches(Environment.CommandLine, PARSE_PATTERN))
            {
                if (m.Success)
                {
                    // Removes the spaces that separated this switch from the next one.
                    string param = m.Groups["Param"].Value.TrimEnd(' ');
                    CmdLineArgument arg = new CmdLineArgument(param);
                    // A repeated switch overwrites the earlier one.
                    args[arg.Name.ToUpper()] = arg;
                }
            }

            return args;
        }
    }
}
