/*
 * Stores a date and time as six 32-bit integers for year, month, day, hour, minute and second, at
 * offsets 0 to 20 in a 24-byte buffer. DateAndTime converts them to and from a nullable DateTime,
 * and a zero month means no value.
 */
using System;

namespace VelnoTia
{
	/// <summary>
	/// class for DateTime (6 int 24 bytes)
	/// </summary>
	internal class VelnoTiaDateTimeStruct : VelnoTiaStructBaseClass
	{

		// constructor
		internal VelnoTiaDateTimeStruct()
		{
			BytesData = new byte[24];
			InitData();
		}

		/// <summary>
		/// year (int)
		/// </summary>
		internal int Year
		{
			get
			{
				return BitConverter.ToInt32(BytesData, 0);
			}
			set
			{
				// Each int takes four bytes in the machine's byte order through BitConverter.
				BitConverter.GetBytes(value).CopyTo(BytesData, 0);
			}
		}

		/// <summary>
		/// month (int)
		/// </summary>
		internal int Month
		{
			get
			{
				return BitConverter.ToInt32(BytesData, 4);
			}
			set
			{
				BitConverter.GetBytes(value).CopyTo(BytesData, 4);
			}
		}

		/// <summary>
		/// day (int)
		/// </summary>
		internal int Day
		{
			get
			{
				return BitConverter.ToInt32(BytesData, 8);
			}
			set
			{
				BitConverter.GetBytes(value).CopyTo(BytesData, 8);
			}
		}

		/// <summary>
		/// hour (int)
		/// </summary>
		internal int Hour
		{
			get
			{
				return BitConverter.ToInt32(BytesData, 12);
			}
			set
			{
				BitConverter.GetBytes(value).CopyTo(BytesData, 12);
			}
		}

		/// <summary>
		/// minute (int)
		/// </summary>
		internal int Minute
		{
			get
			{
				return BitConverter.ToInt32(BytesData, 16);
			}
			set
			{
				BitConverter.GetBytes(value).CopyTo(BytesData, 16);
			}
		}

		/// <summary>
		/// second (int)
		/// </summary>
		internal int Second
		{
			get
			{
				return BitConverter.ToInt32(BytesData, 20);
			}
			set
			{
				BitConverter.GetBytes(value).CopyTo(BytesData, 20);
			}
		}

		/// <summary>
		/// datum och tid
		/// </summary>
		internal DateTime? DateAndTime
		{
			get
			{
				if (IsSet())
				{
					// This throws ArgumentOutOfRangeException if the stored fields don't form a
					// valid date, e.g. Month 2 with Day 30; milliseconds and DateTimeKind are not
					// kept.
					return new DateTime(Year, Month, Day, Hour, Minute, Second);
				}
				return null;
			}
			set
			{
				if (value != null)
				{
					Year = ((DateTime)value).Year;
					Month = ((DateTime)value).Month;
					Day = ((DateTime)value).Day;
					Hour = ((DateTime)value).Hour;
					Minute = ((DateTime)value).Minute;
					Second = ((DateTime)value).Second;
				}
				else
				{
					// Zeroing Month is what makes IsSet return false, so a null value reads back
					// as null.
					Year = 0;
					Month = 0;
					Day = 0;
					Hour = 0;
					Minute = 0;
					Second = 0;
				}
			}
		}

		/// <summary>
		/// set or not
		/// </summary>
		internal bool IsSet()
		{
			// Only Month is checked: a record with Year 0 and Month 1 counts as set, though
			// building its DateTime then throws.
			if (Month > 0)
			{
				return true;
			}
			return false;
		}
	}
}
