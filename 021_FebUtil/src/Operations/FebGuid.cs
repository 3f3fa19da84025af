using System;
using System.Text;

namespace FebUtil.Operations
{
    /// <summary>
    /// Generates the GUID values that are written into the [GUID] columns of new rows.
    /// </summary>
    public static class FebGuid
    {
        /// <summary>
        /// The prefix a plant file gives to register objects it creates itself (transformers,
        /// UPSs, generators) instead of a real GUID.
        /// </summary>
        private const string FakeGuidPrefix = "FebDok_Guid_";

        /// <summary>
        /// The table must keep exactly 64 entries, because indexes are masked with 0x3f
        /// (0..63). Reordering it changes the identifiers that are produced.
        /// </summary>
        private static readonly byte[] convTable = Encoding.ASCII.GetBytes("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz_$");

        /// <summary>
        /// With no argument, a fresh Guid is encoded. With an argument, the string must parse
        /// as a Guid, or Guid.Parse throws FormatException; nothing here catches that.
        /// </summary>
        public static String CreateIfcGuid(String inVal = null)
        {
            Guid GuidVal;

            if (inVal == null)
            {
                GuidVal = Guid.NewGuid();
            }
            else
            {
                GuidVal = Guid.Parse(inVal);
            }

            // The IFC identifier is built from the 16 bytes of a Guid. ToByteArray stores the
            // first three Guid fields little-endian, so the index order below takes bytes in a
            // specific order and not simply 0..15.
            byte[] guidBytes = GuidVal.ToByteArray();       // array with 16 bytes holding guid/uuid

            // Six numbers split the 128 bits: num[0] holds one byte (8 bits), and
            // num[1]..num[5] each hold three bytes (24 bits).
            UInt32[] num = new UInt32[6];
            num[0] = guidBytes[3];
            num[1] = ((UInt32)guidBytes[2] << 16) + (UInt32)((guidBytes[1] << 8) + (UInt32)guidBytes[0]);
            num[2] = ((UInt32)guidBytes[5] << 16) + (UInt32)((guidBytes[4] << 8) + (UInt32)guidBytes[7]);
            num[3] = ((UInt32)guidBytes[6] << 16) + (UInt32)((guidBytes[8] << 8) + (UInt32)guidBytes[9]);
            num[4] = ((UInt32)guidBytes[10] << 16) + (UInt32)((guidBytes[11] << 8) + (UInt32)guidBytes[12]);
            num[5] = ((UInt32)guidBytes[13] << 16) + (UInt32)((guidBytes[14] << 8) + (UInt32)guidBytes[15]);

            String result = "";
            // The first number gets 2 characters, every later number 4: 22 characters in all.
            Int32 blen = 2;
            for (Int32 i = 0; i < 6; i++)
            {
                UInt32 value = num[i];
                byte[] buffer = new byte[blen];
                for (Int32 j = 0; j < blen; j++)
                {
                    buffer[blen - j - 1] = convTable[value & 0x3f];
                    value >>= 6;
                }
                result += Encoding.ASCII.GetString(buffer, 0, blen);
                blen = 4;
            }

            return result;
        }

        /// <summary>
        /// Returns the standard hyphenated Guid text, not the 22-character IFC form.
        /// </summary>
        public static String CreateGuid()
        {
            Guid GuidVal = Guid.NewGuid();

            return GuidVal.ToString();
        }

        /// <summary>
        /// A GUID text that fits a [GUID] column of the given length: the hyphenated form when it
        /// fits, else the 32 hex digits, else the 22-character IFC form, cut to the length.
        /// </summary>
        public static String CreateGuid(int length)
        {
            Guid GuidVal = Guid.NewGuid();
            string text = GuidVal.ToString();
            if (text.Length > length) text = GuidVal.ToString("N");
            if (text.Length > length) text = CreateIfcGuid(GuidVal.ToString());
            return text.Length > length ? text.Substring(0, Math.Max(0, length)) : text;
        }

        public static bool IsGuidFake(string guid)
        {
            return guid != null && guid.StartsWith(FakeGuidPrefix, StringComparison.Ordinal);
        }

        /// <summary>
        /// True when the object has no register GUID: none at all, or only a fake one.
        /// </summary>
        public static bool IsGuidNotDefined(string guid)
        {
            return string.IsNullOrWhiteSpace(guid) || IsGuidFake(guid);
        }
    }
}
