using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace com.PelraVo.Data
{
    /// <summary>
    /// 给定 SQL 中 SQL Server / MySQL 写法而 SQLite 无法解析的部分，在发给 SQLite 之前改成 SQLite 的写法。
    /// 只改引号内文字以外的部分，只改给定语句用到的写法：
    /// begin tran … commit tran 去掉，isnull( → ifnull(，select top n … → … limit n，[dbo]./dbo./JXC. 前缀与 with(nolock) 去掉，
    /// left(s, n) → substr(s, 1, n)，convert(datetime, x) 与 cast(x as datetime) → datetime(x)，cast(x as date) → date(x)，convert(varchar, x) → convert(varchar(30), x)，
    /// datediff/datepart 的单位写成文字（datediff('day', a, b)），N'…' → '…'；
    /// 整条的 TRUNCATE TABLE、DBCC CHECKIDENT、ALTER TABLE … AUTO_INCREMENT 改为清空表 / 改 sqlite_sequence。
    /// </summary>
    public static class TSQLiteDialect
    {
        private const RegexOptions IC = RegexOptions.IgnoreCase;

        /// <summary>
        /// A doubled quote stays inside the literal: 'it''s' is matched as one literal.
        /// </summary>
        private static readonly Regex Literal = new Regex("'(?:[^']|'')*'");
        private static readonly Regex Masked = new Regex("'\u0001(\\d+)\u0001'");
        /// <summary>
        /// Anchored at both ends, so only a whole statement matches, not part of a longer one.
        /// </summary>
        private static readonly Regex Truncate = new Regex(@"^\s*truncate\s+table\s+(?<t>[\w\[\]\.]+)\s*;?\s*$", IC);
        private static readonly Regex CheckIdent = new Regex(@"^\s*dbcc\s+checkident\s*\(\s*'?(?<t>[\w\[\]\.]+)'?\s*,\s*reseed\s*,\s*(?<n>\d+)\s*\)(\s*with\s+no_infomsgs)?\s*;?\s*$", IC);
        private static readonly Regex AutoIncrement = new Regex(@"^\s*alter\s+table\s+(?<t>[\w\[\]\.]+)\s+auto_increment\s*=\s*(?<n>\d+)\s*;?\s*$", IC);
        /// <summary>
        /// Both "top 5" and "top (5)" match, and the whitespace after n is consumed.
        /// </summary>
        private static readonly Regex Top = new Regex(@"\bselect\s+(?<d>distinct\s+)?top\s*(?<n>\(\s*\d+\s*\)|\d+)\s*", IC);
        /// <summary>
        /// Only a limit at the very end of the body counts; one inside a bracketed subquery is
        /// followed by ")" and does not.
        /// </summary>
        private static readonly Regex EndsWithLimit = new Regex(@"\blimit\s+\d+\s*$", IC);
        private static readonly Regex Left = new Regex(@"\bleft\s*\(", IC);
        private static readonly Regex Cast = new Regex(@"\bcast\s*\(", IC);
        /// <summary>
        /// Anchored at the end because it is matched against text cut off at the cast's closing
        /// bracket.
        /// </summary>
        private static readonly Regex CastType = new Regex(@"\s+as\s+(?<t>date|datetime)\s*$", IC);

        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return sql;
            }
            // Reset statements are handled before masking because their table name may be quoted,
            // as in checkident('t', reseed, 0).
            string reset = RewriteIdentityReset(sql);
            if (reset != null)
            {
                return reset;
            }

            // 引号内文字换成 '\u0001序号\u0001'，改写后再放回
            List<string> literals = new List<string>();
            // Masking first keeps every later rewrite away from text inside quotes, such as a
            // stored value 'select top 1'.
            string text = Literal.Replace(sql, m => { literals.Add(m.Value); return "'\u0001" + (literals.Count - 1) + "\u0001'"; });

            // 整条语句外包的 begin tran … commit tran 去掉：语句在调用方的事务中执行
            text = Regex.Replace(text, @"^\s*begin\s+tran\b|\bcommit\s+tran\s*$", "", IC);
            text = Regex.Replace(text, @"\bisnull\s*\(", "ifnull(", IC);
            // The lookbehind leaves names such as mydbo.x or a.dbo alone; spaces around the dot
            // are removed too.
            text = Regex.Replace(text, @"(\[dbo\]|(?<![\w\.\]])dbo)\s*\.\s*", "", IC);
            // Case-sensitive, unlike the other patterns: only upper-case "JXC." is removed.
            text = Regex.Replace(text, @"(?<![\w\.\]])JXC\.(?=[\w\[])", "");
            text = Regex.Replace(text, @"\s*\bwith\s*\(\s*nolock\s*\)", "", IC);
            text = Regex.Replace(text, @"\bconvert\s*\(\s*datetime\s*,", "datetime(", IC);
            // A bare varchar gets length 30, so the registered varchar(n) function supplies
            // convert's first argument.
            text = Regex.Replace(text, @"\bconvert\s*\(\s*(n?varchar)\s*,", "convert($1(30),", IC);
            // datediff(day, a, b) becomes datediff('day', a, b). The quotes added here are not
            // placeholders, so restoring leaves them in place.
            text = Regex.Replace(text, @"\b(datediff|datepart)\s*\(\s*(\w+)\s*,", "$1('$2',", IC);
            // Masked literals still start with a quote, so N'…' prefixes can be dropped after
            // masking; the lookbehind spares names ending in N.
            text = Regex.Replace(text, @"(?<![\w\.])N(?=')", "");
            text = RewriteLeft(text);
            text = RewriteCast(text);
            text = RewriteTop(text);

            // Each placeholder is replaced by its original literal, doubled quotes included.
            return Masked.Replace(text, m => literals[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>
        /// 整条的标识重置语句：TRUNCATE 清空表并把自增计数归零；CHECKIDENT RESEED n 使下一个值为 n+1；
        /// AUTO_INCREMENT = n 使下一个值为 n。不是这类语句时返回 null。
        /// </summary>
        private static string RewriteIdentityReset(string sql)
        {
            Match m = Truncate.Match(sql);
            if (m.Success)
            {
                string table = TableName(m.Groups["t"].Value);
                // Removing the sqlite_sequence row makes the next autoincrement value start again
                // from 1.
                return "DELETE FROM \"" + table + "\"; DELETE FROM sqlite_sequence WHERE name = '" + table + "'";
            }
            m = CheckIdent.Match(sql);
            if (m.Success)
            {
                // seq holds the last value used, so RESEED 10 makes the next id 11.
                return "UPDATE sqlite_sequence SET seq = " + long.Parse(m.Groups["n"].Value) + " WHERE name = '" + TableName(m.Groups["t"].Value) + "'";
            }
            m = AutoIncrement.Match(sql);
            if (m.Success)
            {
                // AUTO_INCREMENT = 10 means the next id is 10, so seq becomes 9; both 0 and 1 give
                // 0. A table with no sqlite_sequence row is not affected.
                return "UPDATE sqlite_sequence SET seq = " + Math.Max(long.Parse(m.Groups["n"].Value) - 1, 0) + " WHERE name = '" + TableName(m.Groups["t"].Value) + "'";
            }
            return null;
        }

        /// <summary>
        /// 去掉 [ ]、dbo. 与 JXC. 前缀后的表名
        /// </summary>
        private static string TableName(string name)
        {
            string[] parts = name.Replace("[", "").Replace("]", "").Split('.');
            // Keeps the last dotted part: [dbo].[Stock] gives Stock.
            return parts[parts.Length - 1];
        }

        /// <summary>
        /// 从 from 起找同一层括号中第一个 stop 字符的位置；遇到闭合的右括号时返回它的位置，都没有时返回文字长度
        /// </summary>
        private static int Scan(string text, int from, char stop)
        {
            int depth = 0;
            for (int i = from; i < text.Length; i++)
            {
                char c = text[i];
                // Only brackets are counted; a comma or bracket inside quotes is already masked
                // when this runs.
                if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    // An unmatched ")" ends the enclosing call, so the scan stops there instead of
                    // running past it.
                    if (depth == 0)
                    {
                        return i;
                    }
                    depth--;
                }
                else if (c == stop && depth == 0)
                {
                    return i;
                }
            }
            return text.Length;
        }

        /// <summary>
        /// left(s, n) → substr(s, 1, n)
        /// </summary>
        private static string RewriteLeft(string text)
        {
            Match m = Left.Match(text);
            while (m.Success)
            {
                int comma = Scan(text, m.Index + m.Length, ',');
                // Without a top-level comma, as in a one-argument left(x), the text is left
                // unchanged.
                if (comma < text.Length && text[comma] == ',')
                {
                    // left(name, 3) becomes substr(name, 1, 3): the first argument is kept, ", 1,"
                    // is inserted and the rest follows.
                    text = text.Substring(0, m.Index) + "substr(" + text.Substring(m.Index + m.Length, comma - m.Index - m.Length) + ", 1," + text.Substring(comma + 1);
                }
                // Searching again from Index + 1 skips the new "substr(" and still reaches a left(
                // nested in its arguments.
                m = Left.Match(text, m.Index + 1);
            }
            return text;
        }

        /// <summary>
        /// cast(x as date) → date(x)，cast(x as datetime) → datetime(x)（SQLite 的 date 类型按数值转换，只留下年份）
        /// </summary>
        private static string RewriteCast(string text)
        {
            Match m = Cast.Match(text);
            while (m.Success)
            {
                // '\0' serves as a stop character that is not expected in the text, so the scan
                // ends only at the cast's closing bracket.
                int close = Scan(text, m.Index + m.Length, '\0');
                Match type = CastType.Match(text.Substring(0, Math.Min(close, text.Length)), m.Index + m.Length);
                // Only casts to date or datetime are rewritten; others, such as cast(x as int),
                // are kept for SQLite to handle.
                if (close < text.Length && type.Success)
                {
                    // cast(d as date) becomes date(d): " as date" is dropped and the closing
                    // bracket is kept.
                    text = text.Substring(0, m.Index) + type.Groups["t"].Value.ToLower() + "(" + text.Substring(m.Index + m.Length, type.Index - m.Index - m.Length) + text.Substring(close);
                }
                m = Cast.Match(text, m.Index + 1);
            }
            return text;
        }

        /// <summary>
        /// select [distinct] top n … → select [distinct] … limit n：limit 加在该语句或该括号内子查询的末尾
        /// （遇到闭合的右括号、分号或文字末尾为止）；末尾已有 limit 的只去掉 top n。
        /// </summary>
        private static string RewriteTop(string text)
        {
            Match m = Top.Match(text);
            while (m.Success)
            {
                // "top (5)" and "top 5" both give n = "5".
                string n = m.Groups["n"].Value.Trim('(', ')', ' ');
                string head = text.Substring(0, m.Index) + "select " + m.Groups["d"].Value;
                string rest = text.Substring(m.Index + m.Length);
                // Stops at the first top-level ";" or at the ")" that closes a subquery, so the
                // limit lands inside that subquery.
                int end = Scan(rest, 0, ';');
                string body = rest.Substring(0, end);
                if (!EndsWithLimit.IsMatch(body))
                {
                    // select top 3 * from t becomes select * from t limit 3.
                    body = body.TrimEnd() + " limit " + n + " ";
                }
                text = head + body + rest.Substring(end);
                // Resuming at head.Length handles a later or nested top in the rest of the text.
                m = Top.Match(text, head.Length);
            }
            return text;
        }
    }
}
