namespace VelnoTia
{
	/// <summary>
	/// class for string as byte in license file
	/// </summary>
	internal class TorletraStringAsByte : VelnoTiaStructBaseClass
	{

		// length max length for string
		private readonly int Length;

		// constructor
		internal TorletraStringAsByte(int inLength)
		{
			// Length fixes both the record size and the string field size; the whole record is
			// text.
			Length = inLength;
			BytesData = new byte[Length];
			InitData();
		}

		/// <summary>
		/// String value
		/// </summary>
		internal string StringValue
		{
			get
			{
				return RetrieveStringData(0, Length);
			}
			set
			{
				StoreStringData(0, Length, value);
			}
		}
	}
}
