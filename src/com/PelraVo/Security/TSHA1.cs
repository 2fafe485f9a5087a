/*
 * Hashes a string's UTF-8 bytes with SHA-1 and returns the 20-byte digest as a 40-character
 * lowercase hexadecimal string.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace com.PelraVo.Security
{
    public class TSHA1
    {
        /// <summary>
        /// SHA1加密字符串
        /// </summary>
        /// <param name="data">源字符串</param>
        /// <returns>加密后的字符串</returns>
        public static string SHA1(string data)
        {
            //创建Sha1对象
            byte[] srcStr = System.Text.Encoding.UTF8.GetBytes(data);
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
            byte[] byteArray = sha1.ComputeHash(srcStr);
            sha1.Clear();
            // 将加密后的数据转换为16进制表示的字符串
            var encodedStr = BitConverter.ToString(byteArray).Replace("-", "").ToLower();
            return encodedStr;
        }
    }
}
