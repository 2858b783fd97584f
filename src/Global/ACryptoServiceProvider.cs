using System;
using System.Security.Cryptography;
using System.Text;

namespace GARVEREL.Global
{
    /// <summary>
    /// Encrypts user passwords before they are stored or compared. The key is hashed to a
    /// Triple DES key and the cipher runs in ECB mode, so the same text and key always give the
    /// same Base64 string, which is what the log-in compares with SSU00.
    /// </summary>
    class ACryptoServiceProvider
    {
        public string Encrypt(string text, string key)
        {
            using (var md5 = new MD5CryptoServiceProvider())
            using (var des = new TripleDESCryptoServiceProvider())
            {
                des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key ?? string.Empty));
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                byte[] plain = Encoding.UTF8.GetBytes(text ?? string.Empty);
                byte[] cipher = des.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(cipher);
            }
        }
    }
}
