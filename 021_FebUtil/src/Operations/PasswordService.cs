using System;
using System.Security.Cryptography;
using System.Text;

namespace FebUtil.Operations
{
    /// <summary>
    /// One-way hashing of passwords. The input alphabet says how the text becomes bytes, the output
    /// alphabet which characters the hash is written with. A stored hash only compares equal when
    /// it was made with the same two alphabets.
    /// </summary>
    public static class PasswordService
    {
        private const string Letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
        private const string Digits = "0123456789";

        public static string HashPassword(string password, InputAlphabetEnum inputAlphabet, OutputAlphabetEnum outputAlphabet)
        {
            byte[] input = inputAlphabet == InputAlphabetEnum.Ascii
                ? Encoding.ASCII.GetBytes(password ?? "")
                : Encoding.Unicode.GetBytes(password ?? "");
            byte[] hash;
            using (var sha = SHA256.Create())
            {
                hash = sha.ComputeHash(input);
            }

            switch (outputAlphabet)
            {
                case OutputAlphabetEnum.Unicode:
                    return Encoding.Unicode.GetString(hash);
                case OutputAlphabetEnum.Ascii:
                    return Convert.ToBase64String(hash);
                case OutputAlphabetEnum.a2Z_0to9:
                    return MapToAlphabet(hash, Letters + Digits);
                case OutputAlphabetEnum._0to9:
                    return MapToAlphabet(hash, Digits);
                case OutputAlphabetEnum.a2Z:
                    return MapToAlphabet(hash, Letters);
                default:
                    var sb = new StringBuilder(hash.Length * 2);
                    foreach (byte b in hash) sb.Append(b.ToString("X2"));
                    return sb.ToString();
            }
        }

        /// <summary>
        /// One character of the alphabet for each byte of the hash.
        /// </summary>
        private static string MapToAlphabet(byte[] hash, string alphabet)
        {
            var sb = new StringBuilder(hash.Length);
            foreach (byte b in hash) sb.Append(alphabet[b % alphabet.Length]);
            return sb.ToString();
        }
    }
}
