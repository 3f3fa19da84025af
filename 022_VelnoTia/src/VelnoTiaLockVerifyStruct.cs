/*
 * Builds and checks a short verify code for a lock code: a 14-byte buffer holding the lock code's
 * timestamp and license code. EncodeLockVerify copies those values from a lock-code record, sums
 * bytes 0-9, encrypts, and writes ten hex byte pairs plus the sum as four hex digits, 24
 * characters in all. DecodeLockVerify parses such a string, decrypts it, checks the sum, and
 * requires the license code and timestamp to match the given lock-code record.
 */
using System;
using System.Text;
using System.Globalization;

namespace VelnoTia
{
    class VelnoTiaLockVerifyStruct : VelnoTiaStructBaseClass
    {
        internal VelnoTiaLockVerifyStruct()
        {
            // Layout: bytes 0-4 hold the timestamp, 5-9 the license code and 12-13 the check code;
            // bytes 10 and 11 are not written by any member shown.
            BytesData = new byte[14];
            InitData();
        }

        internal Int32 LockVerifyMinute
        {
            get { return Convert.ToInt32(BytesData[0]); }
            set { BytesData[0] = Convert.ToByte(value); }
        }

        internal Int32 LockVerifyHour
        {
            get { return Convert.ToInt32(BytesData[1]); }
            set { BytesData[1] = Convert.ToByte(value); }
        }

        internal Int32 LockVerifyDay
        {
            get { return Convert.ToInt32(BytesData[2]); }
            set { BytesData[2] = Convert.ToByte(value); }
        }

        internal Int32 LockVerifyMonth
        {
            get { return Convert.ToInt32(BytesData[3]); }
            set { BytesData[3] = Convert.ToByte(value); }
        }

        internal Int32 LockVerifyYear
        {
            get { return Convert.ToInt32(BytesData[4]) + 1900; }
            // Uses the same offset-from-1900 encoding as the lock code, so comparing years with a
            // lock-code record is exact within 1900-2155.
            set { BytesData[4] = Convert.ToByte(Math.Min(Math.Max(1900, value) - 1900, 256)); }
        }

        // FS-kod
        internal String LicenseCode
        {
            get 
            {
                // The demo prefixes are compacted the same way as in the lock code, so a value
                // copied from a lock code reads back equal to it.
                String buf = RetrieveStringData(5, 5);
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
		        StoreStringData(5, 5, buf); 
            }
        }

        internal UInt16 CheckCode
        {
            get { return BitConverter.ToUInt16(BytesData, 12); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 12); }
        }

        internal String EncodeLockVerify(VelnoTiaLockCodeStruct lockCodeInstance)
        {
            if (lockCodeInstance == null)
            {
                throw new ArgumentNullException("lockCodeInstance");
            }

            // All of these go through the lock code's getters, so years are converted back from
            // offsets and the license code is expanded before being stored again here.
            LockVerifyMinute = lockCodeInstance.LockCodeMinute;
            LockVerifyHour = lockCodeInstance.LockCodeHour;
            LockVerifyDay = lockCodeInstance.LockCodeDay;
            LockVerifyMonth = lockCodeInstance.LockCodeMonth;
            LockVerifyYear = lockCodeInstance.LockCodeYear;
            LicenseCode = lockCodeInstance.LicenseCode;

            CheckCode = 0;
            // Only bytes 0-9 are summed; with at most ten bytes of 255 each, the total stays at or
            // below 2550.
            UInt16 checkCode = Convert.ToUInt16(CalculateCheckCode(10), CultureInfo.InvariantCulture);

            //Sifferräkningsberäkning
            Crypt();

            // The plain sum is written over the encrypted bytes 12-13. It never enters the output
            // through BytesData, because the format takes checkCode directly.
            CheckCode = checkCode;

            String verify;
            // The output has ten encrypted bytes as two hex digits each, then the plain sum as
            // four hex digits, 24 characters in all.
            verify = String.Format(CultureInfo.InvariantCulture, "{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}{8:X2}{9:X2}{10:X4}", 
                BytesData[0], BytesData[1], BytesData[2], BytesData[3], BytesData[4], BytesData[5], BytesData[6], BytesData[7], BytesData[8], BytesData[9], checkCode);

            //äter dekryptering av sifferräkningsberäkning
            Decrypt();

            return verify;
        }

        internal Boolean DecodeLockVerify(String lockVerify, VelnoTiaLockCodeStruct lockCodeInstance)
        {
            if (lockVerify == null)
            {
                throw new ArgumentNullException("lockVerify");
            }
            if (lockCodeInstance == null)
            {
                throw new ArgumentNullException("lockCodeInstance");
            }

            UInt16 checkCode = 0;

            //Varje ruta i bytesData ges ett värde
            for (int i = 0; i < 10; i++)
            {
                // The input needs at least 24 hex characters, or Substring or Byte.Parse throws.
                BytesData[i] = Byte.Parse(lockVerify.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            checkCode = UInt16.Parse(lockVerify.Substring(20, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture);

            // Bytes 0-9 decrypt from their own encrypted bytes alone, so whatever is placed in
            // bytes 12-13 does not change the values checked below.
            CheckCode = checkCode;

            //Sifferräkningsberäkning
            Decrypt();

            CheckCode = 0;

            //Kontroll att checkcode stämmer med data
            if (CalculateCheckCode(10) != checkCode)
            {
                return false;
            }

            // Compares the license code in its expanded form, with the "DEMO" prefixes restored,
            // on both sides.
            if (LicenseCode != lockCodeInstance.LicenseCode)
            {
                return false;
            }

            // Kontroll av serienummertid
            if (LockVerifyMinute != lockCodeInstance.LockCodeMinute ||
                LockVerifyHour != lockCodeInstance.LockCodeHour ||
                LockVerifyDay != lockCodeInstance.LockCodeDay ||
                LockVerifyMonth != lockCodeInstance.LockCodeMonth ||
                LockVerifyYear != lockCodeInstance.LockCodeYear)
            {
                return false;
            }
            return true;
        }
    }
}
