// Stand-in for SQL Server: rewrites the T-SQL forms that the SQL maps and database scripts use into SQLite's.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace WMS.Stubs.SqlServer
{
    public static class SqlRewriter
    {
        private static readonly Regex Literal = new Regex(@"N?'([^']*(?:''[^']*)*)'");

        private static readonly KeyValuePair<Regex, string>[] Rules = {
            Rule(@"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+NOT\s+NULL)?\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT"),
            Rule(@"@@IDENTITY", "last_insert_rowid()"),
            Rule(@"\bGETDATE\s*\(\s*\)", "strftime('%Y-%m-%d %H:%M:%f','now','localtime')"),
            Rule(@"\bISNULL\s*\(", "IFNULL("),
            Rule(@"\bLEN\s*\(", "LENGTH("),
            Rule(@"\bcreate\s+table\s+#", "CREATE TEMP TABLE temp_"),
            Rule(@"#(\w+)", "temp_$1"),
        };

        private static readonly Regex DbPrefix = new Regex(@"\[?(\w+)\]?\.dbo\.", RegexOptions.IgnoreCase);
        private static readonly Regex Dbo = new Regex(@"\bdbo\.", RegexOptions.IgnoreCase);
        private static readonly Regex PlusBeforeLiteral = new Regex(@"\+\s*$"), PlusAfterLiteral = new Regex(@"^\s*\+");
        private static readonly Regex Top = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase);

        private static KeyValuePair<Regex, string> Rule(string pattern, string replacement)
        {
            return new KeyValuePair<Regex, string>(new Regex(pattern, RegexOptions.IgnoreCase), replacement);
        }

        public static IEnumerable<string> SplitGo(string script)
        {
            StringBuilder batch = new StringBuilder();
            foreach (string line in script.Split('\n'))
            {
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    if (batch.ToString().Trim() != "") yield return batch.ToString();
                    batch.Length = 0;
                }
                else batch.Append(line).Append('\n');
            }
            if (batch.ToString().Trim() != "") yield return batch.ToString();
        }

        /// <summary>Rewrites the code outside string literals; a literal that is a date becomes an ISO date. A + beside a
        /// literal joins strings, SQLite's ||.</summary>
        public static string Rewrite(string sql, string currentDb)
        {
            StringBuilder result = new StringBuilder();
            int last = 0;
            foreach (Match m in Literal.Matches(sql))
            {
                result.Append(RewriteCode(JoinStrings(sql.Substring(last, m.Index - last), last > 0, true), currentDb));
                string text = m.Groups[1].Value;
                // Unlike SQL Server, which keeps a string literal as written, any literal that
                // parses as a date is rewritten in ISO form. A literal True or False becomes the
                // number 1 or 0, even when it is only text to store.
                DateTime? date = ParseDate(text);
                if (date != null) result.Append("'").Append(date.Value.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append("'");
                else if (text == "True" || text == "False") result.Append(text == "True" ? "1" : "0");
                else result.Append("'").Append(text).Append("'");
                last = m.Index + m.Length;
            }
            result.Append(RewriteCode(JoinStrings(sql.Substring(last), last > 0, false), currentDb));
            return result.ToString();
        }

        private static string JoinStrings(string code, bool afterLiteral, bool beforeLiteral)
        {
            if (afterLiteral) code = PlusAfterLiteral.Replace(code, " ||");
            return beforeLiteral ? PlusBeforeLiteral.Replace(code, "|| ") : code;
        }

        private static string RewriteCode(string code, string currentDb)
        {
            foreach (KeyValuePair<Regex, string> rule in Rules) code = rule.Key.Replace(code, rule.Value);
            code = DbPrefix.Replace(code, m => string.Equals(m.Groups[1].Value, currentDb, StringComparison.OrdinalIgnoreCase) ? "main." : m.Groups[1].Value + ".");
            return Dbo.Replace(code, "");
        }

        /// <summary>Splits a batch at semicolons outside literals and moves a leading TOP n to LIMIT n.</summary>
        public static List<string> SplitStatements(string sql)
        {
            List<string> statements = new List<string>();
            bool quoted = false;
            int start = 0;
            for (int i = 0; i <= sql.Length; i++)
            {
                if (i < sql.Length && sql[i] == '\'') quoted = !quoted;
                if (i == sql.Length || (sql[i] == ';' && !quoted))
                {
                    string statement = sql.Substring(start, i - start).Trim();
                    if (statement != "")
                    {
                        Match top = Top.Match(statement);
                        // Only a TOP at the very start of a statement becomes LIMIT; a TOP inside
                        // a subquery is left as is, which SQLite rejects, while SQL Server accepts
                        // TOP there.
                        if (top.Success) statement = top.Groups[1].Value + statement.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
                        statements.Add(statement);
                    }
                    start = i + 1;
                }
            }
            return statements;
        }

        public static string FirstWord(string statement)
        {
            Match m = Regex.Match(statement, @"^[\s(]*(\w+)");
            return m.Success ? m.Groups[1].Value.ToLowerInvariant() : "";
        }

        private static string[] dateFormats;

        /// <summary>A date written by the code (DateTime.ToString() in the current culture) or in ISO form.</summary>
        public static DateTime? ParseDate(string text)
        {
            if (dateFormats == null)
            {
                List<string> formats = new List<string>();
                DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
                formats.AddRange(info.GetAllDateTimePatterns('G'));
                formats.AddRange(info.GetAllDateTimePatterns('g'));
                formats.AddRange(info.GetAllDateTimePatterns('d'));
                formats.AddRange(new[] { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF" });
                dateFormats = formats.ToArray();
            }
            DateTime date;
            if (text.Length >= 8 && DateTime.TryParseExact(text.Trim(), dateFormats, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)) return date;
            return null;
        }
    }
}
