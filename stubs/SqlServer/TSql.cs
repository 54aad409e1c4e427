// Part of the SQL Server stand-in (see SqlServerFactory.cs): rewrites the T-SQL forms that the
// program's SQL uses into MariaDB's. String literals are left as they are.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public static class TSql
    {
        private static readonly Regex Top = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s*\(?\s*(\d+)\s*\)?\s+", RegexOptions.IgnoreCase);
        // a + 'text' + b: a chain of terms joined by + of which one is a string literal is T-SQL's string concatenation.
        private const string Term = @"N?'(?:[^']|'')*'|[\w.@`]+(?:\s*\((?:[^()']|'(?:[^']|'')*')*\))?";
        private static readonly Regex Concat = new Regex(@"(?<t>" + Term + @")(?:\s*\+\s*(?<t>" + Term + @"))+|N?'(?:[^']|'')*'");
        // exec name a, @b = c: a stored procedure's call, its arguments by position.
        private static readonly Regex Exec = new Regex(@"^\s*exec(?:ute)?\s+(\w+)\s*(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        // in (select top N ...): MariaDB takes no limit in an in-subquery, but does in a derived table inside it.
        private static readonly Regex InTop = new Regex(@"\bin\s*\(\s*select\s+top\s+(\d+)\s+((?:[^()']|'(?:[^']|'')*'|(?<o>\()|(?<-o>\)))*(?(o)(?!)))\)", RegexOptions.IgnoreCase);
        // datediff(d, start, end) (also 'd', dd, day): the days from start to end; MariaDB's datediff(end, start). Applied to the whole text (the unit may be quoted).
        private static readonly Regex DateDiff = new Regex(@"\bdatediff\s*\(\s*'?(?:d|dd|day)'?\s*,\s*([^,()']+?)\s*,\s*((?:[^,()']|\([^()]*\))+?)\s*\)", RegexOptions.IgnoreCase);
        // to_date('text', 'format'): the text as a date (its separators as the format's or any other).
        private static readonly Regex ToDate = new Regex(@"\bto_date\s*\(\s*('(?:[^']|'')*')\s*,\s*'[^']*'\s*\)", RegexOptions.IgnoreCase);
        // (select top N ...) as a value or a derived table: MariaDB's limit.
        private static readonly Regex SubTop = new Regex(@"\(\s*select\s+top\s+(\d+)\s+((?:[^()']|'(?:[^']|'')*'|(?<o>\()|(?<-o>\)))*(?(o)(?!)))\)", RegexOptions.IgnoreCase);
        // name arg, arg: a stored procedure's call without exec (T-SQL allows it as a batch's first statement).
        private static readonly Regex BareExec = new Regex(@"^\s*(?!(?:select|insert|update|delete|replace|create|drop|alter|call|set|show|with|exec|execute|truncate|begin|commit|rollback|use|describe|desc|explain|declare|grant)\b)([A-Za-z_]\w*)((?:\s+(?:[-\w.@]+|'(?:[^']|'')*'))(?:\s*,\s*(?:[-\w.@]+|'(?:[^']|'')*'))*)?\s*;?\s*$", RegexOptions.IgnoreCase);

        private static readonly (Regex Form, string MariaDb)[] Rules =
        {
            (new Regex(@"\bwith\s*\(\s*nolock\s*\)", RegexOptions.IgnoreCase), ""),
            (new Regex(@"\[([^\]\[]+)\]"), "`$1`"),
            // Base.dbo.table / dbo.table: database and owner of SQL Server's names; here all tables are in the one database.
            (new Regex(@"\b(?:\w+\.)?dbo\.", RegexOptions.IgnoreCase), ""),
            (new Regex(@"\bisnull\s*\(", RegexOptions.IgnoreCase), "ifnull("),
            // getdate() - n: the date n days before (T-SQL counts days in date arithmetic).
            (new Regex(@"\bgetdate\s*\(\s*\)\s*-\s*(\d+)\b", RegexOptions.IgnoreCase), "now() - interval $1 day"),
            // getdate() + n: the date n days after.
            (new Regex(@"\bgetdate\s*\(\s*\)\s*\+\s*(\d+)\b", RegexOptions.IgnoreCase), "now() + interval $1 day"),
            (new Regex(@"\bgetdate\s*\(\s*\)", RegexOptions.IgnoreCase), "now()"),
            // dateadd(unit, n, date): MariaDB's timestampadd takes the same arguments.
            (new Regex(@"\bdateadd\s*\(", RegexOptions.IgnoreCase), "timestampadd("),
            // convert(varchar(n), date, 111): the date as yyyy/mm/dd.
            (new Regex(@"\bconvert\s*\(\s*n?varchar\s*(?:\(\s*\d+\s*\))?\s*,\s*([^,()]+?)\s*,\s*111\s*\)", RegexOptions.IgnoreCase), "date_format($1, '%Y/%m/%d')"),
            // convert(varchar(n), date, 20 / 120 / 108): the date as yyyy-mm-dd hh:mi:ss / its time hh:mi:ss, cut to n characters.
            (new Regex(@"\bconvert\s*\(\s*n?varchar\s*\(\s*(\d+)\s*\)\s*,\s*([^,()]+?)\s*,\s*1?20\s*\)", RegexOptions.IgnoreCase), "left(date_format($2, '%Y-%m-%d %H:%i:%s'), $1)"),
            (new Regex(@"\bconvert\s*\(\s*n?varchar\s*\(\s*(\d+)\s*\)\s*,\s*([^,()]+?)\s*,\s*108\s*\)", RegexOptions.IgnoreCase), "left(date_format($2, '%H:%i:%s'), $1)"),
            // convert(datetime, x): x as a date and time.
            (new Regex(@"\bconvert\s*\(\s*datetime\s*,\s*((?:[^()']|'(?:[^']|'')*'|(?<o>\()|(?<-o>\)))*(?(o)(?!)))\)", RegexOptions.IgnoreCase), "cast($1 as datetime)"),
            // cast(x as varchar) / cast(x as varchar(n)): MariaDB casts to char.
            (new Regex(@"(\bas\s+)n?varchar\b(?=\s*(?:\(\s*\d+\s*\))?\s*\))", RegexOptions.IgnoreCase), "$1char"),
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
            text = InTop.Replace(text, "in (select * from (select $2 limit $1) top_in)");
            text = ToDate.Replace(text, "cast($1 as date)");
            text = DateDiff.Replace(text, "datediff($2, $1)");
            text = SubTop.Replace(text, "(select $2 limit $1)");
            Match top = Top.Match(text);
            if (top.Success)
                text = top.Groups[1].Value + text.Substring(top.Length).TrimEnd().TrimEnd(';') + " limit " + top.Groups[2].Value;
            text = Concat.Replace(text, m =>
            {
                var terms = new System.Collections.Generic.List<string>();
                foreach (Capture term in m.Groups["t"].Captures)
                    terms.Add(term.Value);
                return terms.Exists(t => t.EndsWith("'")) ? "concat(" + string.Join(", ", terms) + ")" : m.Value;
            });
            text = BareExec.Replace(text, "exec $1$2");
            Match exec = Exec.Match(text);
            if (exec.Success)
                text = "call " + exec.Groups[1].Value + "(" + Regex.Replace(exec.Groups[2].Value, @"(^|,)\s*@\w+\s*=\s*", "$1") + ")";
            return text;
        }
    }
}
