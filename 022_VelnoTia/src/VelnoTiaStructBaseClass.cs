/*
 * Base for the fixed-size byte-buffer records: each subclass allocates BytesData and maps its
 * fields onto offsets in it. The base class supplies zeroing, bounded byte access, fixed-width
 * string fields, raw file reading and writing, byte-sum check codes, and a chained XOR cipher with
 * a matching decrypt. It also converts the whole buffer to and from hex text. Crypt and Decrypt
 * change the buffer in place, so encode routines call Decrypt afterwards to restore readable
 * fields.
 */
using System.Linq;
using System;
using System.IO;
using System.Text;
using System.Globalization;

namespace VelnoTia
{
    internal abstract class VelnoTiaStructBaseClass 
    {
        /// <summary>
        /// Subclasses assign this array; it is null until then, and every method here fails with a
        /// null array.
        /// </summary>
        internal byte[] BytesData;

        protected VelnoTiaStructBaseClass()
        {
        }

        internal void InitData()
        {
            // Sets every byte to zero; subclasses call this right after allocating the array.
            for (int i = 0; i < BytesData.Count(); i++)
            {
                BytesData[i] = 0;
            }
        }

        internal byte RetrieveByteValue(int pos)
        {
            // Positions at or past the end read as 0; a negative position still throws.
            if (pos < BytesData.Count())
            {
                return BytesData[pos];
            }
            else
            {
                return 0;
            }
        }

        internal void StoreByteValue(int pos, byte value)
        {
            if (pos < BytesData.Count())
            {
                BytesData[pos] = value;
            }
        }

        protected void StoreStringData(int startPos, int length, string value)
        {
            int i;

            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // The whole field is cleared first, so a shorter new value leaves no remnant of an
            // older, longer one.
            for (i = startPos; i < startPos + length; i++)
            {
                BytesData[i] = 0;
            }
            for (i = 0; i < Math.Min(value.Length, length); i++)
            {
                // Each character's code is stored in one byte; only the first `length` characters
                // are kept, and a code above 255 makes Convert.ToByte throw.
                BytesData[startPos + i] = Convert.ToByte(Char.Parse(value.Substring(i, 1)));
            }
        }

        protected String RetrieveStringData(int startPos, int length)
        {
            StringBuilder buf = new StringBuilder();
            for (int i = 0; i < length; i++)
            {
                // Zero bytes are skipped wherever they appear, so a field that is full to its
                // width reads back with no terminator.
                if (BytesData[startPos + i] > 0)
                {
                    buf.Append(Convert.ToChar(BytesData[startPos + i]));
                }
            }
            return buf.ToString();
        }

        internal bool ReadFile(FileStream binaryFile)
        {
            if (binaryFile == null)
            {
                throw new ArgumentNullException("binaryFile");
            }

            try
            {
                // Any exception from the stream reaches the caller unchanged; true is returned
                // only when Read does not throw.
                binaryFile.Read(BytesData, 0, BytesData.Count());
                return true;
            }
            catch
            {
                throw;
            }
        }

        internal bool ReadFile(FileStream binaryFile, int NumberOfBytes)
        {
            if (binaryFile == null)
            {
                throw new ArgumentNullException("binaryFile");
            }

            try
            {
                binaryFile.Read(BytesData, 0, NumberOfBytes);
                return true;
            }
            catch
            {
                throw;
            }
        }

        internal bool WriteFile(FileStream binaryFile)
        {
            if (binaryFile == null)
            {
                throw new ArgumentNullException("binaryFile");
            }

            try
            {
                binaryFile.Write(BytesData, 0, BytesData.Count());
                return true;
            }
            catch
            {
                throw;
            }
        }

        internal uint CalculateCheckCode()
        {
            uint total = 0;
            // The sum is the plain total of all bytes, unsigned; for example, bytes 0x10 and 0x20
            // give 0x30.
            for (int i = 0; i < BytesData.Count(); i++)
            {
                total = total + BytesData[i];
            }
            return total;
        }

        internal uint CalculateCheckCode(int numberOfElements)
        {
            uint total = 0;
            for (int i = 0; i < numberOfElements; i++)
            {
                total = total + BytesData[i];
            }
            return total;
        }

        internal void Crypt()
        {
            byte Xor;
            // Encryption always starts from the fixed key 0x1D; Decrypt must start from the same
            // value.
            Xor = 0x1D;
            this.Crypt(Xor);
        }

        internal void Crypt(byte Xor)
        {
            // Each key is the previous encrypted byte plus the position. For two zero bytes: byte
            // 0 becomes 0x1D ^ 0 = 0x1D, and byte 1 becomes (0x1D + 1) ^ 0 = 0x1E.
            for (int i = 0; i < BytesData.Count(); i++)
            {
                //Cryptingpart 1
                Xor = (byte)(Xor + (byte)i);

                //Cryptingpart 2
                BytesData[i] = (byte)(Xor ^ BytesData[i]);

                //Cryptingpart 3
                Xor = BytesData[i];
            }
        }

        internal void Decrypt()
        {
            byte Xor;
            Xor = 0x1D;
            this.Decrypt(Xor);
        }

        internal void Decrypt(byte Xor)
        {
            byte Help;
            for (int i = 0; i < BytesData.Count(); i++)
            {
                // The encrypted byte is saved before it is overwritten, because it is the key for
                // the next position. With that, the pair 0x1D, 0x1E decodes back to 0, 0.
                Help = BytesData[i];

                //Cryptingpart 1
                Xor = (byte)(Xor + (byte)i);

                //Cryptingpart 2
                BytesData[i] = (byte)(Xor ^ BytesData[i]);

                //Cryptingpart 3
                Xor = Help;
            }
        }

        internal String EncodeAsHexCode()
        {
            String buf = "";
            for (int i = 0; i < BytesData.Count(); i++)
            {
                // Gives two uppercase hex digits per byte, so a 760-byte buffer becomes 1520
                // characters.
                buf = buf + BytesData[i].ToString("X2", CultureInfo.InvariantCulture);
            }
            return buf;
        }

        internal void DecodeFromHexCode(String hexCode)
        {
            for (int i = 0; i < BytesData.Count(); i++)
            {
                // The text needs at least two hex digits for every byte of the array, or Substring
                // or Byte.Parse throws.
                BytesData[i] = Byte.Parse(hexCode.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
        }

    }
}
