// Part of the SQL Server stand-in (see SqlServerFactory.cs): rewrites the T-SQL forms that the
// program's SQL uses into MariaDB's. String literals are left as they are.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public static class TSql
    {
        private static readonly Regex Top = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s*\(?\s*(\d+)\s*\)?\s+", RegexOptions.IgnoreCase);

        private static readonly (Regex Form, string MariaDb)[] Rules =
        {
            (new Regex(@"\bwith\s*\(\s*nolock\s*\)", RegexOptions.IgnoreCase), ""),
            (new Regex(@"\[([^\]\[]+)\]"), "`$1`"),
            (new Regex(@"\bisnull\s*\(", RegexOptions.IgnoreCase), "ifnull("),
            (new Regex(@"\bgetdate\s*\(\s*\)", RegexOptions.IgnoreCase), "now()"),
        };

        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            var result = new StringBuilder(sql.Length + 16);
            int start = 0;
            while (start < sql.Length)
            {
                int quote = sql.IndexOf('\'', start);
                if (quote < 0)
                    quote = sql.Length;
                string code = sql.Substring(start, quote - start);
                foreach (var rule in Rules)
                    code = rule.Form.Replace(code, rule.MariaDb);
                result.Append(code);
                if (quote == sql.Length)
                    break;
                int end = quote + 1;
                while (end < sql.Length && (sql[end] != '\'' || (end + 1 < sql.Length && sql[end + 1] == '\'' && ++end > 0)))
                    end++;
                end = end < sql.Length ? end + 1 : sql.Length;
                result.Append(sql, quote, end - quote);
                start = end;
            }
            string text = result.ToString();
            Match top = Top.Match(text);
            if (top.Success)
                text = top.Groups[1].Value + text.Substring(top.Length).TrimEnd().TrimEnd(';') + " limit " + top.Groups[2].Value;
            return text;
        }
    }
}
