// Stand-in for SQL Server on PostgreSQL: rewrites the T-SQL that Entity Framework's SQL Server
// generator emits for this model into PostgreSQL. Tables and columns are lower-case and unquoted
// in schema.sql, so identifiers are lower-cased here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class TSqlToPostgres
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        /// <summary>
        /// "@p__linq__0" -> "p__linq__0", "@0" -> "p0" (the text's "@0" becomes "@p0").
        /// </summary>
        public static string ParameterName(string name)
        {
            name = name.TrimStart('@');
            return name.Length > 0 && char.IsDigit(name[0]) ? "p" + name : name;
        }

        public static string Rewrite(string sql)
        {
            // Identity read-back after an insert becomes RETURNING; Entity Framework reads the
            // values back by member name, case-sensitively, hence the quoted aliases.
            sql = Regex.Replace(sql, @"\s*;?\s*select\s+(?<cols>[^;]+?)\s+from\s+\S+\s+where\s+@@ROWCOUNT\s*>\s*0\s+and\s+.*$",
                m => "\nRETURNING " + string.Join(", ", Regex.Matches(m.Groups["cols"].Value, @"\[([^\]]+)\]")
                         .Cast<Match>().Select(c => c.Value + " AS \"" + c.Groups[1].Value + "\"").ToArray()),
                Options | RegexOptions.Singleline);

            List<string> literals;
            string s = Lexical(sql, out literals);

            s = Regex.Replace(s, @"^(\s*)insert\s+(?!into\b)", "$1insert into ", Options);
            s = Regex.Replace(s, @"^(\s*)delete\s+(?!from\b)", "$1delete from ", Options);

            // SELECT TOP (n) ... -> SELECT ... LIMIT n, at the end of the same parenthesis level.
            var top = new Regex(@"\bTOP\s*\(\s*(?<n>[^()]+?)\s*\)\s*", Options);
            for (Match m = top.Match(s); m.Success; m = top.Match(s))
            {
                s = s.Remove(m.Index, m.Length);
                int depth = 0, end = m.Index;
                for (; end < s.Length; end++)
                {
                    if (s[end] == '(')
                    {
                        depth++;
                    }
                    else if (s[end] == ')')
                    {
                        if (depth == 0)
                        {
                            break;
                        }
                        depth--;
                    }
                }
                s = s.Insert(end, " LIMIT " + m.Groups["n"].Value + (end < s.Length ? " " : ""));
            }

            // "cast(1 as bit)" (Any() and other boolean results) would be a PostgreSQL bit string.
            s = Regex.Replace(s, @"\bAS\s+bit\s*\)", "AS boolean)", Options);
            // COUNT is int in T-SQL, bigint in PostgreSQL; the materializer wants int.
            s = Regex.Replace(s, @"\bCOUNT\s*\((?<a>[^()]*)\)", "CAST(COUNT(${a}) AS int)", Options);
            // LIKE is case-insensitive under SQL Server's default collation.
            s = Regex.Replace(s, @"\bLIKE\b", "ILIKE", Options);

            return Regex.Replace(s, "\u0001(\\d+)\u0001", m => literals[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>
        /// [Name] -> "name", [dbo]. dropped, N'..' -> '..', @0 -> @p0; string literals are set
        /// aside as \u0001index\u0001 so the later passes do not touch them.
        /// </summary>
        private static string Lexical(string sql, out List<string> literals)
        {
            literals = new List<string>();
            var sb = new StringBuilder(sql.Length + 32);
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                bool unicodeLiteral = (c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'' && (i == 0 || !IsWord(sql[i - 1]));
                if (c == '\'' || unicodeLiteral)
                {
                    int start = c == '\'' ? i : i + 1, j = start + 1;
                    while (j < sql.Length && !(sql[j] == '\'' && (j + 1 == sql.Length || sql[j + 1] != '\'')))
                    {
                        j += sql[j] == '\'' ? 2 : 1;
                    }
                    literals.Add(sql.Substring(start, j - start + 1));
                    sb.Append('\u0001').Append(literals.Count - 1).Append('\u0001');
                    i = j;
                }
                else if (c == '[')
                {
                    int j = sql.IndexOf(']', i);
                    string name = sql.Substring(i + 1, j - i - 1);
                    if (name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && j + 1 < sql.Length && sql[j + 1] == '.')
                    {
                        i = j + 1;
                        continue;
                    }
                    sb.Append('"').Append(name.ToLowerInvariant()).Append('"');
                    i = j;
                }
                else if (c == '@' && i + 1 < sql.Length && char.IsDigit(sql[i + 1]))
                {
                    sb.Append("@p");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private static bool IsWord(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '"' || c == ']';
        }
    }
}
