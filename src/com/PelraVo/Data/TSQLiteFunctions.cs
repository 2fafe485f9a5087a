using System;
using System.Data.SQLite;

namespace com.PelraVo.Data
{
    /// <summary>
    /// 给定 SQL 中用到而 SQLite 没有的函数：len、newid、tolower、uuid_short、convert(varchar(n), 值[, 样式])，
    /// 以及 getdate()、datediff('day', a, b)、datepart('quarter', d)、year(d)、month(d)（单位由 TSQLiteDialect 写成文字）。
    /// （isnull 在 SQLite 中是关键字，isnull(a,b) 无法解析，不能以函数补上，由 TSQLiteDialect 改为 ifnull。）
    /// Register 在创建第一个 SQLite 操作对象时调用一次，之后打开的连接都可用。
    /// </summary>
    public class TSQLiteFunctions
    {
        private static bool mRegistered = false;

        public static void Register()
        {
            if (mRegistered)
            {
                return;
            }
            SQLiteFunction.RegisterFunction(typeof(Len));
            SQLiteFunction.RegisterFunction(typeof(NewId));
            SQLiteFunction.RegisterFunction(typeof(ToLower));
            SQLiteFunction.RegisterFunction(typeof(UuidShort));
            SQLiteFunction.RegisterFunction(typeof(VarChar));
            SQLiteFunction.RegisterFunction(typeof(NVarChar));
            SQLiteFunction.RegisterFunction(typeof(ConvertTo));
            SQLiteFunction.RegisterFunction(typeof(GetDate));
            SQLiteFunction.RegisterFunction(typeof(DateDiff));
            SQLiteFunction.RegisterFunction(typeof(DatePart));
            SQLiteFunction.RegisterFunction(typeof(Year));
            SQLiteFunction.RegisterFunction(typeof(Month));
            mRegistered = true;
        }

        /// <summary>
        /// len(s)：去掉尾部空格后的字符数，NULL 为 NULL
        /// </summary>
        [SQLiteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Len : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull)
                {
                    return DBNull.Value;
                }
                // Trailing spaces are not counted, but leading ones are: len('ab  ') is 2 and
                // len('  ab') is 4. The result is a long because SQLite integers are 64-bit.
                return (long)Convert.ToString(args[0]).TrimEnd(' ').Length;
            }
        }

        /// <summary>
        /// newid()：新的 GUID 文字
        /// </summary>
        [SQLiteFunction(Name = "newid", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class NewId : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                // An upper-case GUID string: 36 characters, with hyphens.
                return Guid.NewGuid().ToString().ToUpper();
            }
        }

        /// <summary>
        /// tolower(s)：小写文字，NULL 为 NULL
        /// </summary>
        [SQLiteFunction(Name = "tolower", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class ToLower : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull)
                {
                    return DBNull.Value;
                }
                return Convert.ToString(args[0]).ToLower();
            }
        }

        /// <summary>
        /// uuid_short()：每次调用都不同的 64 位整数（雪花 ID）
        /// </summary>
        [SQLiteFunction(Name = "uuid_short", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class UuidShort : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                // Ids come from the one shared IdGeneratorHelper, so they increase across calls
                // and threads within the process.
                return com.PelraVo.SnowFlake.IdGeneratorHelper.Instance.GetId();
            }
        }

        /// <summary>
        /// varchar(n) / nvarchar(n)：作 convert 的第一个参数，给出文字的最大长度 n
        /// </summary>
        [SQLiteFunction(Name = "varchar", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class VarChar : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                // Returns n unchanged, so convert(varchar(30), x) receives 30 as its length.
                return args[0];
            }
        }

        [SQLiteFunction(Name = "nvarchar", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class NVarChar : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0];
            }
        }

        /// <summary>
        /// convert(长度, 值[, 样式])：值转成文字后取前“长度”个字符；日期按样式 120/20
        /// (yyyy-MM-dd HH:mm:ss)、102 (yyyy.MM.dd) 或 111 (yyyy/MM/dd) 写出。NULL 为 NULL
        /// </summary>
        [SQLiteFunction(Name = "convert", Arguments = -1, FuncType = FunctionType.Scalar)]
        private class ConvertTo : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                // A missing or NULL value gives NULL.
                if (args.Length < 2 || args[1] == null || args[1] is DBNull)
                {
                    return DBNull.Value;
                }
                string text = Convert.ToString(args[1]);
                DateTime date;
                // A style applies only when the text parses as a date, parsed in the current
                // culture unlike ToDate. With an unknown style the text is kept as given.
                if (args.Length > 2 && DateTime.TryParse(text, out date))
                {
                    int style = Convert.ToInt32(args[2]);
                    if (style == 120 || style == 20)
                    {
                        text = date.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else if (style == 102)
                    {
                        text = date.ToString("yyyy.MM.dd");
                    }
                    else if (style == 111)
                    {
                        text = date.ToString("yyyy/MM/dd");
                    }
                }
                int length = Convert.ToInt32(args[0]);
                // With varchar(10) and style 120 the first 10 characters, the yyyy-MM-dd part,
                // remain. A length beyond the text keeps it whole.
                return text.Length > length ? text.Substring(0, length) : text;
            }
        }

        /// <summary>
        /// 参数中的日期；NULL 或不是日期时为 false
        /// </summary>
        private static bool ToDate(object value, out DateTime date)
        {
            date = DateTime.MinValue;
            // Invariant culture, so the result does not depend on regional settings; a value that
            // is not a date gives false, and callers return NULL.
            return value != null && !(value is DBNull) && DateTime.TryParse(Convert.ToString(value), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date);
        }

        /// <summary>
        /// getdate()：本机当前时间 (yyyy-MM-dd HH:mm:ss.fff)
        /// </summary>
        [SQLiteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class GetDate : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                // Returns text, not a DateTime; it compares as text with stored values in the same
                // format.
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            }
        }

        /// <summary>
        /// datediff('day', a, b)：b 与 a 相差的天数（只按日期部分）；其他单位或 NULL 为 NULL
        /// </summary>
        [SQLiteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        private class DateDiff : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime from, to;
                // The unit is compared case-insensitively, so 'DAY' works; any other unit, such as
                // 'month', gives NULL.
                if (!ToDate(args[1], out from) || !ToDate(args[2], out to) || !"day".Equals(Convert.ToString(args[0]), StringComparison.OrdinalIgnoreCase))
                {
                    return DBNull.Value;
                }
                // Times are dropped first, so 23:59 one day to 00:01 the next counts as 1 day. A b
                // earlier than a gives a negative count.
                return (long)(to.Date - from.Date).TotalDays;
            }
        }

        /// <summary>
        /// datepart('quarter', d)：季度 1-4；其他单位或 NULL 为 NULL
        /// </summary>
        [SQLiteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class DatePart : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime date;
                if (!ToDate(args[1], out date) || !"quarter".Equals(Convert.ToString(args[0]), StringComparison.OrdinalIgnoreCase))
                {
                    return DBNull.Value;
                }
                // Months 1-3 give 1 and 4-6 give 2; May gives (5 - 1) / 3 + 1 = 2.
                return (long)((date.Month - 1) / 3 + 1);
            }
        }

        /// <summary>
        /// year(d) / month(d)：日期的年、月；NULL 为 NULL
        /// </summary>
        [SQLiteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Year : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime date;
                // The cast to object gives both branches of the conditional a common type.
                return ToDate(args[0], out date) ? (object)(long)date.Year : DBNull.Value;
            }
        }

        [SQLiteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Month : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime date;
                return ToDate(args[0], out date) ? (object)(long)date.Month : DBNull.Value;
            }
        }
    }
}
