/*
 * Turns a name into one initials string. ASCII letters and digits are copied, and other ASCII
 * characters are dropped. Every other character is encoded in code page 936, and its two-byte code
 * is matched against a table of ascending start codes. The string becomes the only entry of the
 * returned PingYinModel.
 */
using System.Collections.Generic;
using System.Text;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 拼音结果：FirstPingYin 为首字母串（第 0 项是整个名称的首字母）
    /// </summary>
    public class PingYinModel
    {
        public List<string> FirstPingYin = new List<string>();
    }

    /// <summary>
    /// 取汉字拼音首字母：按 GB2312 一级汉字的区位码范围查首字母
    /// </summary>
    public class PinYinHelper
    {
        // 每个首字母在 GB2312 中的起始编码（高字节*256+低字节），按字母顺序
        private static readonly int[] areaCodes = new int[]
        {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7,
            0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6,
            0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA
        };
        private static readonly string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 返回名称的首字母：英文字母和数字原样保留，汉字取首字母，其余字符略去
        /// </summary>
        public static PingYinModel GetTotalPingYin(string text)
        {
            PingYinModel model = new PingYinModel();
            Encoding gb = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c < 0x80)
                {
                    if (char.IsLetterOrDigit(c))
                    {
                        sb.Append(c);
                    }
                    continue;
                }
                // A character that encodes to fewer than two bytes has no code to look up and is
                // skipped.
                byte[] b = gb.GetBytes(c.ToString());
                if (b.Length < 2)
                {
                    continue;
                }
                // The code is the high byte times 256 plus the low byte; for example, bytes 0xB0
                // and 0xC5 give 0xB0C5.
                int code = b[0] * 256 + b[1];
                for (int i = 0; i < letters.Length; i++)
                {
                    // Entries i and i+1 bound the range for letters[i]. There are 24 codes for 23
                    // letters, so a code below the first entry, or at or above the last, matches
                    // nothing and adds no letter.
                    if (code >= areaCodes[i] && code < areaCodes[i + 1])
                    {
                        sb.Append(letters[i]);
                        break;
                    }
                }
            }
            model.FirstPingYin.Add(sb.ToString());
            return model;
        }
    }
}
