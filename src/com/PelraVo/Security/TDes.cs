using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace com.PelraVo.Security
{
    /// <summary>
    /// DES 加解密（CBC，PKCS7），密文为 Base64。key 取前 8 字节（UTF-8，不足补 0），
    /// 为空时用默认密钥；IV 与密钥相同。
    /// </summary>
    public class TDes
    {
        private const string DefaultKey = "PelraVo!";

        private static byte[] GetKey(string key)
        {
            // Null and empty keys are treated alike, so decryption matches only when both sides
            // pass the same key or both pass none.
            if (string.IsNullOrEmpty(key))
            {
                key = DefaultKey;
            }
            byte[] keyBytes = new byte[8];
            byte[] src = Encoding.UTF8.GetBytes(key);
            // A key longer than 8 UTF-8 bytes is cut off, and a shorter one leaves zero bytes. A
            // 3-byte key fills bytes 0-2 only, and one Chinese character takes 3 bytes.
            Array.Copy(src, keyBytes, Math.Min(src.Length, 8));
            return keyBytes;
        }

        public static string EncryptString(string sourceString, string key)
        {
            if (string.IsNullOrEmpty(sourceString))
            {
                return "";
            }
            byte[] keyBytes = GetKey(key);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                // Disposing the CryptoStream writes the final padded block, so ms is read only
                // after this using block ends.
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(keyBytes, keyBytes), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(sourceString);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// 解密 EncryptString 的结果；空串解密为空串
        /// </summary>
        public static string DecryptString(string encryptedString, string key)
        {
            // Empty input gives "" without using the key, matching EncryptString's result for
            // empty text.
            if (string.IsNullOrEmpty(encryptedString))
            {
                return "";
            }
            byte[] keyBytes = GetKey(key);
            // Text that is not Base64 throws FormatException here.
            byte[] data = Convert.FromBase64String(encryptedString);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(keyBytes, keyBytes), CryptoStreamMode.Write))
                {
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
