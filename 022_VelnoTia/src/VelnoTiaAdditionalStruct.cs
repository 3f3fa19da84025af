namespace VelnoTia
{
	/// <summary>
	/// class for addition to support
	/// </summary>
	internal class VelnoTiaAdditionalStruct : VelnoTiaStructBaseClass
	{

		// constructor
		internal VelnoTiaAdditionalStruct()
		{
			// Fields at 0, 31 and 96 with a spare byte after each; 96 plus 20 ends at 115, leaving
			// byte 116.
			BytesData = new byte[117];
			InitData();
		}

		/// <summary>
		/// cellular phone number (30)
		/// </summary>
		internal string LicenseMobilePhone
		{
			get
			{
				return RetrieveStringData(0, 30);
			}
			set
			{
				StoreStringData(0, 30, value);
			}
		}

		/// <summary>
		/// licenseEmail (64)
		/// </summary>
		internal string LicenseEmail
		{
			get
			{
				return RetrieveStringData(31, 64);
			}
			set
			{
				StoreStringData(31, 64, value);
			}
		}

		/// <summary>
		/// organisation number (20)
		/// </summary>
		internal string LicenseOrgNo
		{
			get
			{
				return RetrieveStringData(96, 20);
			}
			set
			{
				StoreStringData(96, 20, value);
			}
		}
	}
}
