using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace com.PelraVo
{
    /// <summary>
    /// 字符串工具
    /// </summary>
    public class TString
    {
        /// <summary>
        /// 按分隔串（可多个字符，如 TConst.splitMark）拆分，保留空段
        /// </summary>
        public static List<string> Split(string source, string separator)
        {
            // Empty parts are kept: "a||b" split on "|" gives three items, the middle one empty. A
            // null source throws.
            return new List<string>(source.Split(new string[] { separator }, System.StringSplitOptions.None));
        }

        /// <summary>
        /// 是否为整数（可带负号）
        /// </summary>
        public static bool isInteger(string value)
        {
            // \d also matches non-ASCII Unicode digits, and there is no length limit, so a match
            // may not fit in an int.
            return value != null && Regex.IsMatch(value, @"^-?\d+$");
        }

        /// <summary>
        /// 是否含特殊字符：\、&amp;、"、'、分隔符 TConst.splitMark、换行
        /// </summary>
        public static bool isSpecialFlag(string value)
        {
            if (value == null)
            {
                return false;
            }
            // A null value counts as having no special characters.
            return value.IndexOfAny(new char[] { '\\', '&', '"', '\'', '\r', '\n' }) >= 0
                || value.Contains(com.PelraVo.Common.TConst.splitMark);
        }

        /// <summary>
        /// 是否只由字母和数字组成（序列号、条码）
        /// </summary>
        public static bool isValid(string value)
        {
            // Empty text is not valid, because + needs at least one character.
            return value != null && Regex.IsMatch(value, "^[A-Za-z0-9]+$");
        }

        /// <summary>
        /// 对象转字符串，null 为 ""
        /// </summary>
        public static string objtostr(object value)
        {
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// 数字补足三位，如 7 为 "007"
        /// </summary>
        public static string IntToThreeByteLenthString(int value)
        {
            // Values above 999 keep all their digits, so 1234 stays "1234"; -7 gives "-007".
            return value.ToString("000");
        }
    }
}
