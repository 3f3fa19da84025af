/*
 * Defines the lock-code record, a 26-byte buffer that holds a serial-number timestamp and program
 * number together with license terms such as expiry, user mode, license count and license code.
 * EncodeLockCode copies the values from a serial-number record and a license record into the
 * buffer. It sums bytes 0-22, encrypts in place, writes 23 hex byte pairs plus the plain sum as
 * four hex digits, and then decrypts again so the object is left readable. DecodeLockCode reverses
 * this: it parses, decrypts and checks the sum, then compares the program number and timestamp
 * with a serial-number record. LicenseType and LicenseMultiuser share byte 10, so each setter
 * keeps the other's part.
 */
using System;
using System.Text;
using System.Globalization;

namespace VelnoTia
{
    /// <summary>
    /// Layout: bytes 0-4 hold the timestamp, 5-7 the expiry date, 8 the program number, 9-11 flags,
    /// 12-13 the license count, 14-18 the license code, 19-22 the option and 24-25 the check code.
    /// No member shown here writes byte 23.
    /// </summary>
    class VelnoTiaLockCodeStruct : VelnoTiaStructBaseClass
    {
        internal VelnoTiaLockCodeStruct()
        {
            // The array must exist before InitData runs, because InitData zeroes whatever
            // BytesData points to.
            this.BytesData = new byte[26];
            this.InitData();
        }

 
        internal Int32 LockCodeMinute
        {
            get { return Convert.ToInt32(BytesData[0]); }
            set { BytesData[0] = Convert.ToByte(value); }
        }

        internal Int32 LockCodeHour
        {
            get { return Convert.ToInt32(BytesData[1]); }
            set { BytesData[1] = Convert.ToByte(value); }
        }

        internal Int32 LockCodeDay
        {
            get { return Convert.ToInt32(BytesData[2]); }
            set { BytesData[2] = Convert.ToByte(value); }
        }

        internal Int32 LockCodeMonth
        {
            get { return Convert.ToInt32(BytesData[3]); }
            set { BytesData[3] = Convert.ToByte(value); }
        }

        internal Int32 LockCodeYear
        {
            // The year is kept as an offset from 1900: 2024 is stored as 124 and read back as 124
            // + 1900 = 2024. Any year below 1900 is stored as 0 and so reads back as 1900.
            get { return Convert.ToInt32(BytesData[4]) + 1900; }
            set { BytesData[4] = Convert.ToByte(Math.Min(Math.Max(1900, value) - 1900, 256)); } // Year min 1900, max 2156
        }

        internal Int32 LicenseYearExpiring
        {
            get { return Convert.ToInt32(BytesData[5]) + 1900; }
            set { BytesData[5] = Convert.ToByte(Math.Min(Math.Max(1900, value) - 1900, 256)); } // Year min 1900, max 2156
        }

        internal Int32 LicenseMonthExpiring
        {
            // Month and day are stored with 64 added: month 3 becomes byte 67, and the getter
            // returns 67 - 64 = 3. A value above 191 makes Convert.ToByte throw OverflowException.
            get { return Convert.ToInt32(BytesData[6]) - 64; }
            set { BytesData[6] = Convert.ToByte(value + 64); }
        }

        internal Int32 LicenseDayExpiring
        {
            get { return Convert.ToInt32(BytesData[7]) - 64; }
            set { BytesData[7] = Convert.ToByte(value + 64); }
        }

        internal Int32 LicenseProgramNumber
        {
            get { return Convert.ToInt32(BytesData[8]); }
            set { BytesData[8] = Convert.ToByte(value); }
        }

        internal Boolean LicenseForConcurrentUsers
        {
            // Byte 9 holds 64 for false and 65 for true; the getter maps any non-zero difference
            // from 64 to true.
            get {return Convert.ToBoolean(BytesData[9] - 64); }
            set { BytesData[9] = Convert.ToByte(value); BytesData[9] = (byte)(BytesData[9] + (byte)64); }
        }

        internal Boolean LicenseMultiuser
        {
            get 
            {
                byte help;
                // Byte 10 packs the license type as a base of 96, 128, 160 or 192, which is the
                // same split LicenseType uses, plus the multiuser flag as 0 or 1. The getter
                // strips the base, so 161 gives 161 - 160 = 1, which is true.
                if (BytesData[10] >= 192)
                    help = 192;
                else if ((BytesData[10] >= 160) && (BytesData[10] < 192))
                    help = 160;
                else if ((BytesData[10] >= 128) && (BytesData[10] < 160))
                    help = 128;
                else
                    help = 96;
                    
                return Convert.ToBoolean(BytesData[10] - help); 
            }
            set 
            { 
                byte help;
                // The base is found before the byte is overwritten and is added back afterwards,
                // so setting the flag never changes the license type.
                if (BytesData[10] >= 192)
                    help = 192;
                else if ((BytesData[10] >= 160) && (BytesData[10] < 192))
                    help = 160;
                else if ((BytesData[10] >= 128) && (BytesData[10] < 160))
                    help = 128;
                else
                    help = 96;
                BytesData[10] = Convert.ToByte(value);

                BytesData[10] = (byte)(BytesData[10] + help);
            }
        }

        internal Boolean LicenseDateExpiring
        {
            get { return Convert.ToBoolean(BytesData[11] - 64); }
            set { BytesData[11] = Convert.ToByte(value); BytesData[11] = (byte)(BytesData[11] + (byte)64); }
        }

        internal Int32 LicenseNumberOfLicenses
        {
            get
            {
                // Negative counts are stored shifted above 32768: -5 is written as 32768 + 5 =
                // 32773 (bytes 0x80 0x05), and on reading 32773 > 32768 gives 32768 - 32773 = -5.
                // A count whose high byte would exceed 255 makes Convert.ToByte throw.
                Int32 licenses = 256 * BytesData[12] + BytesData[13];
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
                BytesData[12] = Convert.ToByte(licenses / 256);
                BytesData[13] = Convert.ToByte(licenses % 256);
            }
        }

        // FS-kod
        internal String LicenseCode
        {
            get 
            {
                // Only five bytes are stored, so the demo prefixes are compacted. Stored "DEMAB"
                // is read back as "DEMO-AB", and stored "MOcXY" is read back as "DEMOcXY".
                String buf = RetrieveStringData(14, 5);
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
                // The setter reverses the getter: "DEMO-AB" loses "O-" and becomes "DEMAB".
                // "DEMOcXYZ" loses "DE" and becomes "MOcXYZ", which StoreStringData then cuts to
                // "MOcXY". Only strings longer than five characters are compacted.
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
		        StoreStringData(14, 5, buf); 
            }
        }

        internal Int32 LicenseOption
        {
            get
            {
                Int32 option;
                // Big-endian over bytes 19-22: bytes 01 02 03 04 give 0x01020304. The setter
                // splits a value the same way, and a negative value makes the first Convert.ToByte
                // throw.
                option = Convert.ToInt32(BytesData[19]) * 0x1000000 +
                         Convert.ToInt32(BytesData[20]) * 0x10000 +
                         Convert.ToInt32(BytesData[21]) * 0x100 +
                         Convert.ToInt32(BytesData[22]);
                return option;
            }
            set
            {
                BytesData[19] = Convert.ToByte(value / 0x1000000);
                BytesData[20] = Convert.ToByte((value % 0x1000000) / 0x10000);
                BytesData[21] = Convert.ToByte(((value % 0x1000000) % 0x10000) / 0x100);
                BytesData[22] = Convert.ToByte((((value % 0x1000000) % 0x10000) % 0x100));
            }
        }

        internal UInt16 CheckCode
        {
            // BitConverter uses the machine's byte order, which sets the order of bytes 24 and 25.
            get { return BitConverter.ToUInt16(BytesData, 24); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 24); }
        }

        internal String EncodeLockCode(VelnoTiaStruct velnoTiaInstance, VelnoTiaSerialNumberStruct serialNumberInstance)
        {
            if (velnoTiaInstance == null)
            {
                throw new ArgumentNullException("velnoTiaInstance");
            }
            if (serialNumberInstance == null)
            {
                throw new ArgumentNullException("serialNumberInstance");
            }
            // Only the fields listed here are filled from the inputs; LicenseForConcurrentUsers
            // and LicenseOption keep whatever this object already holds.
            LicenseProgramNumber = serialNumberInstance.LicenseProgramNumber;
            LockCodeMinute = serialNumberInstance.SerialNumberMinute;
            LockCodeHour = serialNumberInstance.SerialNumberHour;
            LockCodeDay = serialNumberInstance.SerialNumberDay;
            LockCodeMonth = serialNumberInstance.SerialNumberMonth;
            LockCodeYear = serialNumberInstance.SerialNumberYear;
            LicenseYearExpiring  = velnoTiaInstance.LicenseYearExpiring;
            LicenseMonthExpiring = velnoTiaInstance.LicenseMonthExpiring;
            LicenseDayExpiring = velnoTiaInstance.LicenseDayExpiring;
            LicenseMultiuser = velnoTiaInstance.LicenseMultiuser;
            LicenseDateExpiring = velnoTiaInstance.LicenseDateExpiring;
            LicenseCode  = velnoTiaInstance.LicenseCode;
            LicenseNumberOfLicenses = velnoTiaInstance.LicenseNumberOfLicenses;
            // The check code is zeroed before encryption, so the plain buffer always holds zero in
            // bytes 24-25 during Crypt.
            CheckCode = 0;
            // The sum covers bytes 0-22 of the plain data, so it can be at most 23 * 255 = 5865,
            // which fits in UInt16.
            UInt16 checkCode = Convert.ToUInt16(CalculateCheckCode(23));

            //Sifferräkningsberäkning
            Crypt();
            String sn;
            // The result is always 50 characters: 23 encrypted bytes as two hex digits each,
            // followed by the unencrypted sum as four hex digits.
            sn = String.Format(CultureInfo.InvariantCulture, "{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}{8:X2}{9:X2}{10:X2}{11:X2}{12:X2}{13:X2}{14:X2}{15:X2}{16:X2}{17:X2}{18:X2}{19:X2}{20:X2}{21:X2}{22:X2}{23:X4}", 
                BytesData[0], BytesData[1], BytesData[2], BytesData[3], BytesData[4], BytesData[5], BytesData[6], BytesData[7], BytesData[8], BytesData[9],
                BytesData[10], BytesData[11], BytesData[12], BytesData[13], BytesData[14], BytesData[15], BytesData[16], BytesData[17], BytesData[18], BytesData[19],
                BytesData[20], BytesData[21], BytesData[22], checkCode);

            //äter dekryptering av sifferräkningsberäkning
            Decrypt();

            // Because Decrypt ran after the string was built, the properties read plain values
            // again once the method returns.
            return sn;
        }

        internal Boolean DecodeLockCode(String lockCode, VelnoTiaSerialNumberStruct serialNumberInstance)
        {
            if (lockCode == null)
            {
                throw new ArgumentNullException("lockCode");
            }
            if (serialNumberInstance == null)
            {
                throw new ArgumentNullException("serialNumberInstance");
            }
            UInt16 checkCode = 0;

            //Varje ruta i bytesData ges ett värde
            for (int i = 0; i < 23; i++)
            {
                // The input must have at least 50 characters. A shorter string makes Substring
                // throw, and characters that are not hex make Byte.Parse throw.
                BytesData[i] = Byte.Parse(lockCode.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            checkCode = UInt16.Parse(lockCode.Substring(46, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            // Each byte decrypts using only the encrypted byte before it, so bytes 0-22 come out
            // right whatever lies in bytes 23-25.
            CheckCode = checkCode;

            //Sifferräkningsberäkning
            Decrypt();
            // The check field is cleared after Decrypt, so the object ends in the same plain state
            // that EncodeLockCode uses.
            CheckCode = 0;

            //Kontroll att checkcode stämmer med data
            if (CalculateCheckCode(23) != checkCode)
            {
                // On a false result the buffer still holds the decrypted, unverified bytes.
                return false;
            }

            // Kontroll av programnummer
            if (LicenseProgramNumber != serialNumberInstance.LicenseProgramNumber)
            {
                return false;
            }

            // Kontroll av serienummertid
            if (LockCodeMinute != serialNumberInstance.SerialNumberMinute ||
                LockCodeHour != serialNumberInstance.SerialNumberHour ||
                LockCodeDay != serialNumberInstance.SerialNumberDay ||
                LockCodeMonth != serialNumberInstance.SerialNumberMonth ||
                LockCodeYear != serialNumberInstance.SerialNumberYear)
            {
                return false;
            }

            return true;
        }

        internal String LicenseType
        {
            get
            {
                // The ranges are 192 and above for "S", 160-191 for "M", 128-159 for "I" and below
                // 128 for "E"; the low bit is the multiuser flag.
                if (BytesData[10] >= 192)
                    return "S";
                if ((BytesData[10] >= 160) && (BytesData[10] < 192))
                    return "M";
                if ((BytesData[10] >= 128) && (BytesData[10] < 160))
                    return "I";
                else
                    return "E";
            }
            set
            {
                Boolean mu;

                // The flag is read before byte 10 is replaced by the new base, and then added
                // back, so changing the type keeps multiuser unchanged.
                mu = LicenseMultiuser;
                if (value == "S")
                    BytesData[10] = 192;
                else if (value == "M")
                    BytesData[10] = 160;
                else if (value == "I")
                    BytesData[10] = 128;
                else
                    BytesData[10] = 96;
                BytesData[10] = (byte)(BytesData[10] + (byte)Convert.ToByte(mu));
            }
        }

    }
}
