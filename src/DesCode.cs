namespace OfficeTurn
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public class DesCode
    {
        /// <summary>
        /// DES加密，8位密钥同时作为向量，返回Base64字符串
        /// </summary>
        public static string DesEncrypt(string text, string key)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            byte[] input = Encoding.UTF8.GetBytes(text);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(keyBytes, keyBytes), CryptoStreamMode.Write))
            {
                cs.Write(input, 0, input.Length);
                cs.FlushFinalBlock();
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
