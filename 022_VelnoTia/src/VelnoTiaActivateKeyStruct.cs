/*
 * Packs a minute, a program number and a five-character license code into a ten-byte record and
 * turns it into an 18-digit hex activation key. It can also parse such a key and validate it
 * against a recomputed check code and the expected program number.
 */
using System;
using System.Globalization;

namespace VelnoTia
{
	/// <summary>
	/// class for key
	/// </summary>
	internal class VelnoTiaActivateKeyStruct : VelnoTiaStructBaseClass
	{

		// constructor
		internal VelnoTiaActivateKeyStruct()
		{
			BytesData = new byte[10];
			InitData();
		}

		// make activate key
		internal string EncodeActivateKey(string licenseCode, int licenseProgramNumber)
		{
			ActivateKeyMinute = DateTime.Now.Minute;
			LicenseProgramNumber = licenseProgramNumber;
			LicenseCode = licenseCode;
			// Zeroing bytes 8 and 9 first keeps the check code from depending on its own old
			// value; decoding zeroes them the same way before recomputing.
			CheckCode = 0;
			var checkCode = Convert.ToUInt16(CalculateCheckCode(7), CultureInfo.InvariantCulture);
			Crypt();
			CheckCode = checkCode;
			// Seven bytes give 14 hex digits and the check code four more, so every key is 18
			// characters; a check code of 0x1A2B ends the key in "1A2B".
			var result = string.Format(
				CultureInfo.InvariantCulture, "{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X4}",
				BytesData[0], BytesData[1], BytesData[2], BytesData[3], BytesData[4], BytesData[5], BytesData[6], checkCode);
			Decrypt();
			return result;
		}

		// validate activate key
		internal bool DecodeActivateKey(string activateKey, int licenseProgramNumber)
		{
			ushort checkCode;
			if (activateKey == null)
			{
				throw new ArgumentNullException("activateKey");
			}
			InitData();
			for (var i = 0; i < 7; i++)
			{
				// A key shorter than 18 characters makes Substring throw, and non-hex digits make
				// Parse throw; characters after the 18th are ignored.
				BytesData[i] = byte.Parse(activateKey.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
			}
			checkCode = ushort.Parse(activateKey.Substring(14, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
			CheckCode = checkCode;
			Decrypt();
			CheckCode = 0;
			if (CalculateCheckCode(7) != checkCode)
			{
				return false;
			}
			// The minute is never compared, so keys made in different minutes validate alike.
			if (licenseProgramNumber != LicenseProgramNumber)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// activate key minute (1 byte)
		/// </summary>
		internal int ActivateKeyMinute
		{
			get
			{
				return Convert.ToInt32(BytesData[0]);
			}
			set
			{
				BytesData[0] = Convert.ToByte(value);
			}
		}

		/// <summary>
		/// license program number (1 byte)
		/// </summary>
		internal int LicenseProgramNumber
		{
			get
			{
				return Convert.ToInt32(BytesData[1]);
			}
			set
			{
				BytesData[1] = Convert.ToByte(value);
			}
		}

		/// <summary>
		/// license code (5 bytes)
		/// </summary>
		internal string LicenseCode
		{
			get
			{
				var licenseCode = RetrieveStringData(2, 5);
				if (licenseCode.Length > 3)
				{
					// Any stored code starting "DEM" gets "O-" inserted, and one starting "MOc"
					// gets "DE" put in front, undoing what the setter removed.
					if (licenseCode.Substring(0, 3) == "DEM")
					{
						licenseCode = licenseCode.Insert(3, "O-");
					}
					else if (licenseCode.Substring(0, 3) == "MOc")
					{
						licenseCode = licenseCode.Insert(0, "DE");
					}
				}
				return licenseCode;
			}
			set
			{
				var licenseCode = value;
				if (licenseCode.Length > 5)
				{
					// Codes over five characters lose two prefix characters, so "DEMO-12" is
					// stored as "DEM12" and "DEMOcxy" as "MOcxy"; a null value throws at Length.
					if (licenseCode.Substring(0, 5) == "DEMO-")
					{
						licenseCode = licenseCode.Remove(3, 2);
					}
					else if (licenseCode.Substring(0, 5) == "DEMOc")
					{
						licenseCode = licenseCode.Remove(0, 2);
					}
				}
				StoreStringData(2, 5, licenseCode);
			}
		}

		/// <summary>
		/// checkcode
		/// </summary>
		internal ushort CheckCode
		{
			get
			{
				return BitConverter.ToUInt16(BytesData, 8);
			}
			set
			{
				BitConverter.GetBytes(value).CopyTo(BytesData, 8);
			}
		}
	}
}
