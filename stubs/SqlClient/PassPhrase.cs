// Part of the stand-in for Microsoft SQL Server: the server's functions EncryptByPassPhrase,
// DecryptByPassPhrase and CONVERT(nvarchar, ...), as SQLite functions. A value is encrypted with
// AES-256 (a key from the SHA-256 hash of the passphrase, a new random IV each time); with another
// passphrase, or for a value that is no such cipher text, DecryptByPassPhrase gives NULL. Text comes
// back as text (the server hands back the same bytes, which its callers compare and convert as
// nvarchar), bytes as bytes.
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    internal static class PassPhrase
    {
        private const byte Version = 2;
        private const byte Binary = 1;
        private const byte Text = 2;
        private static readonly byte[] Magic = { 0xBA, 0xAD, 0xF0, 0x0D };

        internal static object Encrypt(object passphrase, object value)
        {
            if (value == null || value is DBNull) return null;
            byte kind = value is byte[] ? Binary : Text;
            byte[] data = value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
            using (var aes = Aes.Create())
            {
                aes.Key = Key(passphrase);
                aes.GenerateIV();
                byte[] plain = Magic.Concat(new[] { kind }).Concat(data).ToArray();
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return new byte[] { Version, 0, 0, 0 }.Concat(aes.IV).Concat(cipher).ToArray();
            }
        }

        internal static object Decrypt(object passphrase, object value)
        {
            var bytes = value as byte[];
            if (bytes == null || bytes.Length < 4 + 16 + 16 || bytes[0] != Version) return null;
            byte[] plain;
            using (var aes = Aes.Create())
            {
                aes.Key = Key(passphrase);
                aes.IV = bytes.Skip(4).Take(16).ToArray();
                try
                {
                    plain = aes.CreateDecryptor().TransformFinalBlock(bytes, 20, bytes.Length - 20);
                }
                catch (CryptographicException)
                {
                    return null;
                }
            }
            if (plain.Length < 5 || !plain.Take(4).SequenceEqual(Magic)) return null;
            byte[] data = plain.Skip(5).ToArray();
            return plain[4] == Text ? (object)Encoding.Unicode.GetString(data) : data;
        }

        private static byte[] Key(object passphrase)
        {
            using (var sha = SHA256.Create())
                return sha.ComputeHash(Encoding.Unicode.GetBytes(Convert.ToString(passphrase, CultureInfo.InvariantCulture)));
        }
    }

    [SqliteFunction(Name = "EncryptByPassPhrase", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class EncryptByPassPhraseFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return PassPhrase.Encrypt(args[0], args[1]);
        }
    }

    [SqliteFunction(Name = "DecryptByPassPhrase", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class DecryptByPassPhraseFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return PassPhrase.Decrypt(args[0], args[1]);
        }
    }

    /// <summary>
    /// CONVERT(nvarchar(n), value) as TSQL_NVARCHAR(n, value): bytes are read as UTF-16 text, the
    /// text is cut to n characters (n = -1: nvarchar(max)).
    /// </summary>
    [SqliteFunction(Name = "TSQL_NVARCHAR", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class ConvertToNVarCharFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object value = args[1];
            if (value == null || value is DBNull) return null;
            string text = value is byte[] ? Encoding.Unicode.GetString((byte[])value) : Convert.ToString(value, CultureInfo.InvariantCulture);
            int length = Convert.ToInt32(args[0], CultureInfo.InvariantCulture);
            return length >= 0 && text.Length > length ? text.Substring(0, length) : text;
        }
    }
}
