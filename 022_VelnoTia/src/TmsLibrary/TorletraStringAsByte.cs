/*
 * Holds a string as a byte array and changes it in place. Text goes in through StringValue or
 * DecodeFromHexCode. Crypt or Decrypt then XOR each byte with a key byte, and the result comes out
 * through StringValue or EncodeAsHexCode. Every member shares the single _bytes array, so on one
 * instance the calls must follow that order. The per-byte loops stop at _bytes.Length - 1 and
 * never touch the last element.
 */
using System;
using System.Linq;
using System.Text;

namespace TmsLibrary
{
    /// <summary>
    /// Class for handling a String as byte, and used for inverting chars with different crypt functions in Release 6.0.4009.20
    /// Until Release 6.0.4008.19 a common crypt function was used from the TorletraPublicFile, and this was a problem...
    /// When key was set, hashcodes were generated, and because the function was common, different customers could get the same code
    /// This function creates a unique key for each customer.
    /// </summary>
    public class TorletraStringAsByte
    {
        /// <summary>
        /// Init with storage capasity (the length of the string)
        /// </summary>
        /// <param name="stringLength">the length of the string</param>
        public TorletraStringAsByte(int stringLength)
        {
            // Allocates one element more than stringLength. For an array made here, the loops
            // below cover exactly stringLength bytes and leave the extra element at zero.
            _bytes = new byte[stringLength + 1];
        }

        /// <summary>
        /// Set the string value, is called from the program
        /// </summary>
        public string StringValue
        {
            set
            {
                try
                {
                    Encoding ascii = Encoding.ASCII;
                    // Replaces the array with one exactly as long as the ASCII bytes of value, so
                    // the constructor's size is lost. Non-ASCII characters become '?'. A null
                    // value throws, the empty catch swallows it, and _bytes stays as before.
                    _bytes = ascii.GetBytes(value);
                }
                catch (Exception)
                {
                }
            }
            get
            {
                try
                {
                    // Decodes every element, including an untouched trailing zero from the
                    // constructor, which comes back as a '\0' character.
                    return Encoding.ASCII.GetString(_bytes);
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Every char is going to be crypted
        /// </summary>
        /// <param name="cryptNoInit">Number used as key</param>
        public void Crypt(byte cryptNoInit)
        {
            byte cryptNo = 0; //inverted value of NoInit
            // Each step XORs the byte with 10 ^ cryptNoInit. The next key is that value plus i*10,
            // wrapped by the byte cast. With cryptNoInit 5: i=0 uses 15 and the next key is 15;
            // i=1 uses 5 and the next is 15; i=2 uses 5 and the next is 25; i=3 uses 19.
            for (int i = 0; i < _bytes.Length - 1; i++)
            {
                // Cryptonumbers must not go lower than 0 and not above 255
                cryptNo = (byte)(10 ^ cryptNoInit);

                // XOR for cryption
                _bytes[i] = (byte)(_bytes[i] ^ (byte)cryptNo);

                // Update for next character
                cryptNoInit = (byte)(cryptNo + (i * 10));
            }
        }

        /// <summary>
        /// Every char is going to be decrypted
        /// </summary>
        /// <param name="cryptNoInit">What number is used for crypting the value</param>
        public void Decrypt(byte cryptNoInit)
        {
            byte cryptNo;

            // The key is never updated in this loop, so every byte is XORed with the same value 10
            // ^ cryptNoInit. With cryptNoInit 5, each byte is XORed with 15.
            for (int i = 0; i < _bytes.Length - 1; i++)
            {
                cryptNo = (byte)(10 ^ cryptNoInit);
                _bytes[i] = (byte)(_bytes[i] ^ (byte)cryptNo); //opposit function from Crypt
            }
        }

        /// <summary>
        /// Convert the byte array to a hex encoded string
        /// </summary>
        public string EncodeAsHexCode()
        {
            string hexCode = "";
            // Writes the high nibble, then the low nibble, as upper-case hex, two characters per
            // byte; 75 becomes "4B".
            for (int i = 0; i < _bytes.Length - 1; i++)
            {
                hexCode = hexCode + getHexChar((byte)(_bytes[i] >> 4)) + getHexChar((byte)(_bytes[i] & 15));
            }
            return hexCode;
        }

        /// <summary>
        /// Convert the byte array from a hex encoded string
        /// </summary>
        public void DecodeFromHexCode(string hexCodedValue)
        {
            // Reads two characters per byte into _bytes[i / 2]; "4B" gives (4 << 4) + 11 = 75. An
            // odd length makes hexCodedValue[i + 1] run past the end and throw
            // IndexOutOfRangeException.
            for (int i = 0; i < hexCodedValue.Length; i = i + 2)
            {
                _bytes[i / 2] = (byte)((getHexValue(hexCodedValue[i]) << 4) + getHexValue(hexCodedValue[i + 1]));
            }
        }

        /// <summary>
        /// Convert a single character to hex encoded character
        /// </summary>
        /// <param name="byteToConvert"></param>
        /// <returns></returns>
        private char getHexChar(byte byteToConvert)
        {
            // Callers pass only a shifted or masked byte from 0 to 15, so this class never reaches
            // the default branch.
            switch (byteToConvert)
            {
                case 0:  return '0';
                case 1:  return '1';
                case 2:  return '2';
                case 3:  return '3';
                case 4:  return '4';
                case 5:  return '5';
                case 6:  return '6';
                case 7:  return '7';
                case 8:  return '8';
                case 9:  return '9';
                case 10: return 'A';
                case 11: return 'B';
                case 12: return 'C';
                case 13: return 'D';
                case 14: return 'E';
                case 15: return 'F';
                default: return (char)0;
            }
        }

        /// <summary>
        /// Convert a hex coded character to character/byte
        /// </summary>
        /// <param name="charToConvert"></param>
        /// <returns></returns>
        private byte getHexValue(char charToConvert)
        {
            // Only '0'-'9' and upper-case 'A'-'F' are recognised. Lower-case digits and any other
            // character decode as 0 without an error.
            switch (charToConvert)
            {
                case '0': return (byte)0;
                case '1': return (byte)1;
                case '2': return (byte)2;
                case '3': return (byte)3;
                case '4': return (byte)4;
                case '5': return (byte)5;
                case '6': return (byte)6;
                case '7': return (byte)7;
                case '8': return (byte)8;
                case '9': return (byte)9;
                case 'A': return (byte)10;
                case 'B': return (byte)11;
                case 'C': return (byte)12;
                case 'D': return (byte)13;
                case 'E': return (byte)14;
                case 'F': return (byte)15;
                default: return (byte)0;
            }
        }

        /// <summary>
        /// The bytes of the string
        /// </summary>
        private byte[] _bytes;
    }
}
