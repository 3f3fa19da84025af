/*
 * Defines the license record: a 760-byte buffer with fixed-offset fields. It holds the file
 * timestamp, program name, license code, address and contact texts, user mode and count, expiry
 * date, file path, a serial value and two check values. Integers and flags are stored with
 * BitConverter in the machine's byte order. Texts go through the base class's fixed-width string
 * helpers, so each one is cut to its field width. The lock-code record copies its license terms
 * from here.
 */
using System;
using System.Text;

namespace VelnoTia
{
    class VelnoTiaStruct : VelnoTiaStructBaseClass
    {
        internal VelnoTiaStruct()
        {
            // Each text field is followed by one byte that no setter writes; for example, the
            // program name uses 20-29 and byte 30 stays zero after InitData. The multiuser flag
            // uses only byte 464 of the 464-467 slot.
            this.BytesData = new byte[760];
            this.InitData();
        }

        // Stampdatum för licensfilen
        internal Int32 FileStampMinute
        {
            // Each date part is a full four-byte Int32, not a single byte as in the serial and
            // lock records.
            get { return BitConverter.ToInt32(BytesData, 0); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 0); }
        }

        internal Int32 FileStampHour
        {
            get { return BitConverter.ToInt32(BytesData, 4); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 4); }
        }

        internal Int32 FileStampDay
        {
            get { return BitConverter.ToInt32(BytesData, 8); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 8); }
        }

        internal Int32 FileStampMonth
        {
            get { return BitConverter.ToInt32(BytesData, 12); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 12); }
        }

        internal Int32 FileStampYear
        {
            get { return BitConverter.ToInt32(BytesData, 16); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 16); }
        }

        internal String LicenseProgramName
        {
            // Names longer than ten characters are cut to ten; each character must have a code of
            // 255 or less, or the store throws.
            get { return RetrieveStringData(20, 10); }
            set { StoreStringData(20, 10, value); }
        }

        internal String LicenseCode
        {
            get 
            {
                // The license code uses the same five-byte demo compaction as the serial and lock
                // records, so codes copied between them round-trip.
                String buf = RetrieveStringData(31, 5);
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
		        StoreStringData(31, 5, buf); 
            }
        }

        internal String LicenseCompany
        {
            get { return RetrieveStringData(37, 64); }
            set { StoreStringData(37, 64, value); }
        }

        internal String LicenseDepartment
        {
            get { return RetrieveStringData(102, 64); }
            set { StoreStringData(102, 64, value); }
        }

        internal String LicenseStreet
        {
            get { return RetrieveStringData(167, 64); }
            set { StoreStringData(167, 64, value); }
        }

        internal String LicensePostOfficeBox
        {
            get { return RetrieveStringData(232, 64); }
            set { StoreStringData(232, 64, value); }
        }

        internal String LicensePostcode
        {
            get { return RetrieveStringData(297, 20); }
            set { StoreStringData(297, 20, value); }
        }

        internal String LicensePostName
        {
            get { return RetrieveStringData(318, 40); }
            set { StoreStringData(318, 40, value); }
        }

        internal String LicenseCountry
        {
            get { return RetrieveStringData(359, 40); }
            set { StoreStringData(359, 40, value); }
        }

        internal String LicensePhone
        {
            get { return RetrieveStringData(400, 30); }
            set { StoreStringData(400, 30, value); }
        }

        internal String LicenseFax
        {
            get { return RetrieveStringData(431, 30); }
            set { StoreStringData(431, 30, value); }
        }

        internal Boolean LicenseMultiuser
        {
            // BitConverter writes one byte for a bool; bytes 465-467 lie between this flag and the
            // next integer.
            get { return BitConverter.ToBoolean(BytesData, 464); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 464); }
        }

        internal Int32 LicenseNumberOfLicenses
        {
            // The count is a full Int32 here. When it is copied into a lock code it is narrowed to
            // the two-byte signed encoding, which can throw for large values.
            get { return BitConverter.ToInt32(BytesData, 468); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 468); }
        }

        // NEL-datum
        internal Boolean LicenseDateExpiring
        {
            get { return BitConverter.ToBoolean(BytesData, 472); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 472); }
        }

        internal Int32 LicenseYearExpiring
        {
            // The year is stored as a plain number, for example 2024; EncodeLockCode turns it into
            // an offset from 1900 when it copies it.
            get { return BitConverter.ToInt32(BytesData, 476); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 476); }
        }

        internal Int32 LicenseMonthExpiring
        {
            get { return BitConverter.ToInt32(BytesData, 480); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 480); }
        }

        internal Int32 LicenseDayExpiring
        {
            get { return BitConverter.ToInt32(BytesData, 484); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 484); }
        }

        internal String LicenseFilePath
        {
            // The path field is 259 bytes wide (488-746); longer paths are cut.
            get { return RetrieveStringData(488, 259); }
            set { StoreStringData(488, 259, value); }
        }

        // NEL-Serienummer 
        internal UInt32 LicenseStructSerialNumber
        {
            // The three trailing UInt32 values fill bytes 748-759, the last 12 bytes of the
            // buffer.
            get { return BitConverter.ToUInt32(BytesData, 748); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 748); }
        }

        // NEL-Checksumma
        internal UInt32 CheckCodeBefore
        {
            get { return BitConverter.ToUInt32(BytesData, 752); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 752); }
        }

        internal UInt32 CheckCodeAfter
        {
            get { return BitConverter.ToUInt32(BytesData, 756); }
            set { BitConverter.GetBytes(value).CopyTo(BytesData, 756); }
        }

    }
}
