using System;

namespace VelnoTia
{
	/// <summary>
	/// class for userName (50 + 10 + 1)
	/// </summary>
	internal class TorletraUserNameStruct : VelnoTiaStructBaseClass
	{
		/// <summary>
		/// constructor
		/// </summary>
		internal TorletraUserNameStruct()
		{
			// 50 bytes of name, 10 of license number, then one flag byte at 60; no spare bytes
			// between fields.
			BytesData = new byte[61];
			InitData();
		}

		/// <summary>
		/// userName (50)
		/// </summary>
		internal string UserName
		{
			get
			{
				return RetrieveStringData(0, 50);
			}
			set
			{
				StoreStringData(0, 50, value);
			}
		}

		/// <summary>
		/// userLicenseNumber (10)
		/// </summary>
		internal string UserLicenseNumber
		{
			get
			{
				return RetrieveStringData(50, 10);
			}
			set
			{
				StoreStringData(50, 10, value);
			}
		}

		/// <summary>
		/// activeRecord (bool)
		/// </summary>
		internal bool ActiveRecord
		{
			get
			{
				return BitConverter.ToBoolean(BytesData, 60);
			}
			set
			{
				// GetBytes of a bool yields one byte, so only byte 60 is written.
				BitConverter.GetBytes(value).CopyTo(BytesData, 60);
			}
		}
	}
}
