using System;
using System.Text;

namespace com.PelraVo
{
    /// <summary>
    /// 通用工具：流水号、随机数、特殊字符转换
    /// </summary>
    public static class TUtil
    {
        private static readonly Random mRandom = new Random();
        private static readonly object mLock = new object();
        private static string mLastSerial = "";

        /// <summary>
        /// 由时间文字生成流水号：取其中的数字（年月日时分秒毫秒，17 位）；
        /// 只给了日期时补上本机当前时间。与上一个相同时顺延 1 毫秒，保证同一进程内不重复。
        /// </summary>
        public static string CreateSerialNum(string dateTime)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in dateTime)
            {
                if (c >= '0' && c <= '9')
                {
                    digits.Append(c);
                }
            }
            string serial = digits.ToString();
            // Fewer than 17 digits means no full timestamp: the first eight digits are kept as the
            // date, or today's date is used if there are fewer, and the local time as HHmmssfff is
            // appended, giving 17 digits.
            if (serial.Length < 17)
            {
                serial = (serial.Length >= 8 ? serial.Substring(0, 8) : DateTime.Now.ToString("yyyyMMdd")) + DateTime.Now.ToString("HHmmssfff");
            }
            lock (mLock)
            {
                // Ordinal order matches numeric order only while both strings have the same
                // length. Seventeen digits fit in a long, so adding 1 carries normally: a last
                // serial ending in 0999 yields one ending in 1000.
                if (string.CompareOrdinal(serial, mLastSerial) <= 0)
                {
                    serial = (long.Parse(mLastSerial) + 1).ToString();
                }
                mLastSerial = serial;
            }
            return serial;
        }

        /// <summary>
        /// 三位随机数 100-999
        /// </summary>
        public static int CreateThreeByteLenthRandomNum()
        {
            lock (mLock)
            {
                // System.Random is not thread-safe, so every use of the shared instance goes
                // through mLock. The upper bound of Next is exclusive.
                return mRandom.Next(100, 1000);
            }
        }

        /// <summary>
        /// 指定长度的随机字母数字串（密码盐、验证码）
        /// </summary>
        public static string GenerateRandomString(int length)
        {
            // 56 characters: I, O, l, o, 0 and 1 are left out.
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnpqrstuvwxyz23456789";
            StringBuilder sb = new StringBuilder();
            lock (mLock)
            {
                // A length of zero or less gives an empty string.
                for (int i = 0; i < length; i++)
                {
                    sb.Append(chars[mRandom.Next(chars.Length)]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 把会破坏 SQL 文字量的字符换成全角：' 为 ‘，" 为 “，\ 为 ＼（reSpecialFlagConvert 还原）
        /// </summary>
        public static string ReplaceSQLSpecialChar(this string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "‘").Replace("\"", "“").Replace("\\", "＼");
        }

        /// <summary>
        /// 还原 ReplaceSQLSpecialChar 替换过的字符
        /// </summary>
        public static string reSpecialFlagConvert(string value)
        {
            if (value == null)
            {
                return "";
            }
            // Text that already held ‘, “ or ＼ before ReplaceSQLSpecialChar also comes back as the
            // ASCII character.
            return value.Replace("‘", "'").Replace("“", "\"").Replace("＼", "\\");
        }

        /// <summary>
        /// 按编号取界面文字（隐藏字符串表）
        /// </summary>
        public static string UStr(int code)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(code);
        }
    }
}
