using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FebUtil.Operations
{
    /// <summary>
    /// Reversible encryption of short settings (the SMTP password in the user record, the SQL data
    /// source file) so they are not stored as plain text. The text is AES-encrypted and written as
    /// Base64; an empty text stays empty.
    /// </summary>
    public static class StringEncrypt
    {
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("FebUtil.StringEncrypt");

        private static Aes CreateAes()
        {
            var aes = Aes.Create();
            using (var keyBytes = new Rfc2898DeriveBytes(typeof(StringEncrypt).FullName, Salt, 1000))
            {
                aes.Key = keyBytes.GetBytes(32);
                aes.IV = keyBytes.GetBytes(16);
            }
            return aes;
        }

        public static string Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            using (var aes = CreateAes())
            using (var encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            using (var aes = CreateAes())
            using (var decryptor = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(text.Trim());
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }
}
