using System;
using System.Text;
using System.Security.Cryptography;

namespace com.PelraVo.Security
{
    public class TMd5
    {
        /// <summary>
        /// MD5加密字符串
        /// Used for the user passwords: TMd5.MD5(password + salt) is what User_Internal.userpsw holds.
        /// </summary>
        /// <param name="data">源字符串</param>
        /// <returns>32位小写十六进制字符串</returns>
        public static string MD5(string data)
        {
            byte[] srcStr = System.Text.Encoding.UTF8.GetBytes(data);
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] byteArray = md5.ComputeHash(srcStr);
            md5.Clear();
            // 将加密后的数据转换为16进制表示的字符串
            return BitConverter.ToString(byteArray).Replace("-", "").ToLower();
        }
    }
}
