namespace VelnoTia
{
	/// <summary>
	/// class for LockFilePath (260 byte)
	/// </summary>
	internal class TorletraLockFileNameStruct : VelnoTiaStructBaseClass
	{
		/// <summary>
		/// constructor
		/// </summary>
		internal TorletraLockFileNameStruct()
		{
			// Path text gets 259 bytes, leaving the last byte of 260 outside the string field.
			BytesData = new byte[260];
			InitData();
		}

		/// <summary>
		/// fileName (259)
		/// </summary>
		internal string LockFilePath
		{
			get
			{
				return RetrieveStringData(0, 259);
			}
			set
			{
				StoreStringData(0, 259, value);
			}
		}
	}
}
