using System;
using System.IO;
using System.Xml.Serialization;

namespace VelnoTia.NlsLogic.Encrypter
{
    /// <summary>
    ///     The encoding of requests and replies between client and license service: the object as
    ///     XML (XmlSerializer, UTF-8), sent as Base64 text.
    /// </summary>
    public static class InternalEncrypter<T>
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(T));

        public static string Encrypt(T value)
        {
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, value);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        public static T Decrypt(string encrypted)
        {
            using (var stream = new MemoryStream(Convert.FromBase64String(encrypted)))
            {
                return (T)Serializer.Deserialize(stream);
            }
        }
    }
}
