using System;
using System.Security.Cryptography;
using System.Text;

namespace Lotto프린터출력
{
    /// <summary>
    /// AES (CBC, PKCS7) with the UTF-8 bytes of the given key and IV.
    /// </summary>
    public static class CAES
    {
        public static string decryptFromBase64ToString(string key, string iv, string base64Text)
        {
            byte[] cipher = Convert.FromBase64String(base64Text);
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = Encoding.UTF8.GetBytes(iv);
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
                }
            }
        }
    }
}
