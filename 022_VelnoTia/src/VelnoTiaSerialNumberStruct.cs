/*
 * Defines the serial-number record: a 22-byte buffer holding a creation timestamp, program number,
 * two flags, a license count, the license code and a 32-bit option. The long form of
 * EncodeSerialNumber stamps the current local time, fills the fields, and calls the short form.
 * The short form sums every byte of the array, encrypts, writes bytes 0-18 as hex followed by the
 * sum, and decrypts again. DecodeSerialNumber reverses this and returns the program number, or -1
 * when the sum does not match. Lock codes are later built from and checked against these fields.
 */
using System;
using System.Text;
using System.Globalization;

namespace VelnoTia
{
    /// <summary>
    /// Layout: bytes 0-4 hold the timestamp, 5 the program number, 6-7 the flags, 8-9 the license
    /// count, 10-14 the license code, 15-18 the option and 20-21 the check code; no member shown
    /// writes byte 19.
    /// </summary>
    class VelnoTiaSerialNumberStruct : VelnoTiaStructBaseClass
    {
        internal VelnoTiaSerialNumberStruct()
        {
            this.BytesData = new byte[22];
            this.InitData();
        }

        internal Int32 SerialNumberMinute
        {
            get { return Convert.ToInt32(BytesData[0]); }
            set { BytesData[0] = Convert.ToByte(value); }
        }

        internal Int32 SerialNumberHour
        {
            get { return Convert.ToInt32(BytesData[1]); }
            set { BytesData[1] = Convert.ToByte(value); }
        }

        internal Int32 SerialNumberDay
        {
            get { return Convert.ToInt32(BytesData[2]); }
            set { BytesData[2] = Convert.ToByte(value); }
        }

        internal Int32 SerialNumberMonth
        {
            get { return Convert.ToInt32(BytesData[3]); }
            set { BytesData[3] = Convert.ToByte(value); }
        }

        internal Int32 SerialNumberYear
        {
            get { return Convert.ToInt32(BytesData[4]) + 1900; }
            // 2024 is stored as 124; a year below 1900 is stored as 0.
            set { BytesData[4] = Convert.ToByte(Math.Min(Math.Max(1900, value) - 1900, 256)); } // Year min 1900, max 2156
        }

        internal Int32 LicenseProgramNumber
        {
            get { return Convert.ToInt32(BytesData[5]); }
            set { BytesData[5] = Convert.ToByte(value); }
        }

        internal Boolean LicenseMultiuser
        {
            // BitConverter.GetBytes on a bool yields a single byte, 1 or 0, so each flag occupies
            // exactly one byte.
            get { return BitConverter.ToBoolean(BytesData, 6); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 6); }
        }

        internal Boolean LicenseDateExpiring
        {
            get { return BitConverter.ToBoolean(BytesData, 7); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 7); }
        }

        internal Int32 LicenseNumberOfLicenses
        {
            get
            {
                // Same signed encoding as the lock code: -5 is stored as 32773, and any stored
                // value above 32768 reads back negative.
                Int32 licenses = 256 * BytesData[8] + BytesData[9];
                if (licenses > 32768)
                {
                    licenses = 32768 - licenses;
                }
                return licenses;
            }
            set
            {
                Int32 licenses = value;
                if (licenses < 0)
                {
                    licenses = 32768 - licenses;
                }
                BytesData[8] = Convert.ToByte(licenses / 256);
                BytesData[9] = Convert.ToByte(licenses % 256);
            }
        }

        // FS-kod
        internal String LicenseCode
        {
            get 
            {
                String buf = RetrieveStringData(10, 5);
                if (buf.Length > 3 )
                {
                    if (buf.Substring(0,3) == "DEM")
                    {
                        buf = buf.Insert(3, "O-");
                    }
                    else if (buf.Substring(0,3) == "MOc")
                    {
                        buf = buf.Insert(0, "DE");
                    }
                }
                return buf; 
            }
            set 
            {
                String buf = value;
                if (buf.Length > 5)
                {
                    if (buf.Substring(0,5) == "DEMO-")
                    {
                        buf = buf.Remove(3, 2);
                    }
                    else if (buf.Substring(0,5) == "DEMOc")
                    {
                        buf = buf.Remove(0, 2);
                    }
                }
		        StoreStringData(10, 5, buf); 
            }
        }

        internal Int32 LicenseOption
        {
            get
            {
                Int32 option;
                // Big-endian in bytes 15-18; for example, 0x00000102 is stored as 00 00 01 02.
                option = Convert.ToInt32(BytesData[15]) * 0x1000000 +
                         Convert.ToInt32(BytesData[16]) * 0x10000 +
                         Convert.ToInt32(BytesData[17]) * 0x100 +
                         Convert.ToInt32(BytesData[18]);
                return option;
            }
            set
            {
                BytesData[15] = Convert.ToByte(value / 0x1000000);
                BytesData[16] = Convert.ToByte((value % 0x1000000) / 0x10000);
                BytesData[17] = Convert.ToByte(((value % 0x1000000) % 0x10000) / 0x100);
                BytesData[18] = Convert.ToByte((((value % 0x1000000) % 0x10000) % 0x100));
            }
        }

        internal UInt16 CheckCode
        {
            get { return BitConverter.ToUInt16(BytesData, 20); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 20); }
        }

        internal String EncodeSerialNumber(String licenseCode, Int32 licenseProgramNumber, Boolean licenseMultiuser, Boolean licenseDateExpiring, Int32 licenseOption, Int32 numberOfLicensesToWithdraw)
        {
            // Each part calls DateTime.Now separately and uses local time.
            SerialNumberYear = System.DateTime.Now.Year;
            SerialNumberMonth = System.DateTime.Now.Month;
            SerialNumberDay = System.DateTime.Now.Day;
            SerialNumberHour = System.DateTime.Now.Hour;
            SerialNumberMinute = System.DateTime.Now.Minute;
            LicenseProgramNumber = licenseProgramNumber;
            LicenseMultiuser = licenseMultiuser;
            LicenseDateExpiring = licenseDateExpiring;
            LicenseNumberOfLicenses = numberOfLicensesToWithdraw;
            LicenseOption = licenseOption;
            LicenseCode = licenseCode;
            // The short form works on whatever the fields now hold, so it can also re-encode a
            // record that was decoded earlier.
            return this.EncodeSerialNumber();
        }

        internal String EncodeSerialNumber()
        {
            // This sum covers the whole array, including bytes 19-21, unlike the partial sums used
            // by the lock and verify codes. The check bytes are zero at this point after a fresh
            // InitData or a previous decode.
            UInt16 checkCode = 0;

            //Checksummeberäkning
            checkCode = (UInt16)this.CalculateCheckCode();

            //Sifferräkningsberäkning
            Crypt();

            String sn;
            // The output has 19 encrypted bytes as two hex digits each, followed by the plain sum
            // as four hex digits, 42 characters in all; the encrypted bytes 19-21 are not part of
            // it.
            sn = String.Format(CultureInfo.InvariantCulture, "{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}{8:X2}{9:X2}{10:X2}{11:X2}{12:X2}{13:X2}{14:X2}{15:X2}{16:X2}{17:X2}{18:X2}{19:X4}", 
                BytesData[0], BytesData[1], BytesData[2], BytesData[3], BytesData[4], BytesData[5], BytesData[6], BytesData[7], BytesData[8], BytesData[9],
                BytesData[10], BytesData[11], BytesData[12], BytesData[13], BytesData[14], BytesData[15], BytesData[16], BytesData[17], BytesData[18], checkCode);

            //äter dekryptering av sifferräkningsberäkning
            Decrypt();

            return sn;
        }

        internal Int32 DecodeSerialNumber(String serialNumber)
        {
            if (serialNumber == null)
            {
                throw new ArgumentNullException("serialNumber");
            }

            UInt16 checkCode = 0;

            //Varje ruta i bytesData ges ett värde
            for (int i = 0; i < 19; i++)
            {
                // The input must have at least 42 hex characters, or Substring or Byte.Parse
                // throws.
                BytesData[i] = Byte.Parse(serialNumber.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            checkCode = UInt16.Parse(serialNumber.Substring(38, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture);

            CheckCode = checkCode;

            //Sifferräkningsberäkning
            Decrypt();

            // The check bytes are cleared so that the whole-array sum below covers them as zero,
            // just as in the encode path.
            CheckCode = 0;

            //Kontroll att checkcode stämmer med data
            if (CalculateCheckCode() != checkCode)
            {
                // The fields keep the decrypted but unverified values when -1 is returned.
                return -1;
            }

            return LicenseProgramNumber;
        }

        internal Boolean IsExisting()
        {
            // A zeroed record has day 0, while any timestamp taken from a real date has a day of 1
            // or more.
            if (this.SerialNumberDay > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
