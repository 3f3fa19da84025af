/*
 * Lays out eleven support-contact text fields in a 550-byte buffer. Each field is read and written
 * through the base class's string helpers at a fixed offset and maximum length.
 */
namespace VelnoTia
{
	/// <summary>
	/// class for support
	/// </summary>
	internal class VelnoTiaSupportStruct : VelnoTiaStructBaseClass
	{

		// constructor
		internal VelnoTiaSupportStruct()
		{
			// Each field starts one byte after the previous one ends, e.g. SupportCompany spans 0
			// to 63 and SupportDepartment starts at 65; no property here uses those gap bytes or
			// bytes 540 to 549.
			BytesData = new byte[550];
			InitData();
		}

		/// <summary>
		/// supportCompany (64)
		/// </summary>
		internal string SupportCompany
		{
			get
			{
				return RetrieveStringData(0, 64);
			}
			set
			{
				StoreStringData(0, 64, value);
			}
		}

		/// <summary>
		/// supportDepartment (64)
		/// </summary>
		internal string SupportDepartment
		{
			get
			{
				// Offset 65 is 0 plus 64 plus one gap byte.
				return RetrieveStringData(65, 64);
			}
			set
			{
				StoreStringData(65, 64, value);
			}
		}

		/// <summary>
		/// supportPropertyName (64)
		/// </summary>
		internal string SupportPropertyName
		{
			get
			{
				return RetrieveStringData(130, 64);
			}
			set
			{
				StoreStringData(130, 64, value);
			}
		}

		/// <summary>
		/// supportStreetAddress (64)
		/// </summary>
		internal string SupportStreetAddress
		{
			get
			{
				return RetrieveStringData(195, 64);
			}
			set
			{
				StoreStringData(195, 64, value);
			}
		}

		/// <summary>
		/// supportPostOfficeBox (64)
		/// </summary>
		internal string SupportPostOfficeBox
		{
			get
			{
				// 260 is 195 plus 64 plus one gap byte.
				return RetrieveStringData(260, 64);
			}
			set
			{
				StoreStringData(260, 64, value);
			}
		}

		/// <summary>
		/// supportPostCode (20)
		/// </summary>
		internal string SupportPostCode
		{
			get
			{
				// After the five 64-byte fields the lengths shrink: 325 plus 20 plus one gives 346
				// for SupportPostName.
				return RetrieveStringData(325, 20);
			}
			set
			{
				StoreStringData(325, 20, value);
			}
		}

		/// <summary>
		/// supportPostName (40)
		/// </summary>
		internal string SupportPostName
		{
			get
			{
				return RetrieveStringData(346, 40);
			}
			set
			{
				StoreStringData(346, 40, value);
			}
		}

		/// <summary>
		/// supportCountry (40)
		/// </summary>
		internal string SupportCountry
		{
			get
			{
				return RetrieveStringData(387, 40);
			}
			set
			{
				StoreStringData(387, 40, value);
			}
		}

		/// <summary>
		/// supportPhone (30)
		/// </summary>
		internal string SupportPhone
		{
			get
			{
				// Phone and fax each get 30 bytes: 428 plus 30 plus one gives 459.
				return RetrieveStringData(428, 30);
			}
			set
			{
				StoreStringData(428, 30, value);
			}
		}

		/// <summary>
		/// supportFax (30)
		/// </summary>
		internal string SupportFax
		{
			get
			{
				return RetrieveStringData(459, 30);
			}
			set
			{
				StoreStringData(459, 30, value);
			}
		}

		/// <summary>
		/// supportEmail (50)
		/// </summary>
		internal string SupportEmail
		{
			get
			{
				// SupportEmail ends at byte 539, the last byte any property here covers.
				return RetrieveStringData(490, 50);
			}
			set
			{
				StoreStringData(490, 50, value);
			}
		}
	}
}
