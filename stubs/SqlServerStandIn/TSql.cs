// Stands in for SQL Server: rewrites the T-SQL that the program and Mono's LINQ to SQL send into
// PostgreSQL. Only what the program really sends is handled.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class TSql
    {
        public static string Rewrite(string sql)
        {
            // [Name] -> "name" outside string literals (the schema's names are folded to lower case).
            var sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = sql.IndexOf('\'', i + 1);
                    while (end >= 0 && end + 1 < sql.Length && sql[end + 1] == '\'') end = sql.IndexOf('\'', end + 2);
                    if (end < 0) end = sql.Length - 1;
                    sb.Append(sql, i, end - i + 1);
                    i = end;
                }
                else if (c == '[')
                {
                    int end = sql.IndexOf(']', i);
                    sb.Append('"').Append(sql.Substring(i + 1, end - i - 1).ToLowerInvariant()).Append('"');
                    i = end;
                }
                else if (c == 'N' && i + 1 < sql.Length && sql[i + 1] == '\'' && (i == 0 || !char.IsLetterOrDigit(sql[i - 1])))
                    continue;
                else sb.Append(c);
            }
            sql = sb.ToString();
            // INSERT ... VALUES (...) SELECT CONVERT(Int,SCOPE_IDENTITY()) AS [value] -> INSERT ... RETURNING
            sql = Regex.Replace(sql, @"\s*;?\s*SELECT\s+CONVERT\(Int,\s*SCOPE_IDENTITY\(\)\)\s+AS\s+""value""", " RETURNING CAST(lastval() AS int) AS \"value\"", RegexOptions.IgnoreCase);
            return Apply(Convert(Top(sql)));
        }

        private static int Close(string sql, int from)
        {
            int depth = 0;
            for (int i = from; i < sql.Length; i++)
            {
                if (sql[i] == '(') depth++;
                else if (sql[i] == ')' && --depth == 0) return i;
            }
            return sql.Length - 1;
        }

        /// <summary>CONVERT(Type,expr) -> CAST(expr AS Type).</summary>
        private static string Convert(string sql)
        {
            Match m;
            while ((m = Regex.Match(sql, @"\bCONVERT\((\w+(\(\d+(,\d+)?\))?),", RegexOptions.IgnoreCase)).Success)
            {
                int end = Close(sql, m.Index + 7);
                sql = sql.Substring(0, m.Index) + "CAST(" + sql.Substring(m.Index + m.Length, end - m.Index - m.Length)
                    + " AS " + m.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>CROSS APPLY -> CROSS JOIN LATERAL (plain CROSS JOIN before a bracketed join);
        /// OUTER APPLY (q) AS "t" -> LEFT JOIN LATERAL (q) AS "t" ON true.</summary>
        private static string Apply(string sql)
        {
            sql = Regex.Replace(sql, @"\bCROSS\s+APPLY\s*(\(\s*\()?", m => m.Groups[1].Success ? "CROSS JOIN " + m.Groups[1].Value : "CROSS JOIN LATERAL ");
            Match m2;
            while ((m2 = Regex.Match(sql, @"\bOUTER\s+APPLY\s*\(")).Success)
            {
                Match alias = new Regex(@"\G\s*AS\s+""\w+""").Match(sql, Close(sql, m2.Index + m2.Length - 1) + 1);
                sql = sql.Substring(0, alias.Index + alias.Length) + " ON true" + sql.Substring(alias.Index + alias.Length);
                sql = sql.Substring(0, m2.Index) + "LEFT JOIN LATERAL (" + sql.Substring(m2.Index + m2.Length);
            }
            return sql;
        }

        /// <summary>SELECT TOP (n) ... -> SELECT ... LIMIT n, the LIMIT closing the same (sub)query.</summary>
        private static string Top(string sql)
        {
            Match m;
            while ((m = Regex.Match(sql, @"\bTOP\s*\(([^)]*)\)\s*", RegexOptions.IgnoreCase)).Success)
            {
                int depth = 0, end = sql.Length;
                for (int i = m.Index + m.Length; i < sql.Length; i++)
                {
                    if (sql[i] == '(') depth++;
                    else if (sql[i] == ')' && depth-- == 0) { end = i; break; }
                }
                sql = sql.Substring(0, m.Index) + sql.Substring(m.Index + m.Length, end - m.Index - m.Length)
                    + " LIMIT " + m.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }
    }
}
