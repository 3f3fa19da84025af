/*
 * Reads values stored in an MFC-style, length-prefixed binary layout. FileVersion and
 * FileExtensionFeb decide how wide integers and booleans are and how dates are stored, so both
 * must be set before those reads. MfcStringRead uses MfcStringLength to decode the variable-width
 * length prefix and to detect a switch to two-byte characters. The array readers only move the
 * stream past their data. FebFontPenBrush holds fonts, colors, pens and brushes and picks one by
 * error, warning and marked state.
 */
using System;
using System.IO;
using System.Text;
using FebUtil.Operations;

namespace MelmeVik
{
	public class FebBinaryReader : BinaryReader
	{
		private Version _FileVersion;

		private bool _FileExtensionFeb;

		public Version FileVersion
		{
			get
			{
				return _FileVersion;
			}
			set
			{
				_FileVersion = value;
			}
		}

		public bool FileExtensionFeb
		{
			get
			{
				return _FileExtensionFeb;
			}
			set
			{
				_FileExtensionFeb = value;
			}
		}

		public FebBinaryReader(Stream input)
			: base(input)
		{
		}

		/// <summary>
		/// Returns an empty string for a zero length, or when the two-byte marker is followed by
		/// another marker. Control characters other than tab, line feed and carriage return are
		/// dropped, so the result can be shorter than the stored length.
		/// </summary>
		public string MfcStringRead()
		{
			string ActualString = "";
			int iByteSize = 1;

			uint StrSize = MfcStringLength();

			if (StrSize == uint.MaxValue)
			{
				// A first length of uint.MaxValue marks a two-byte string: iByteSize goes from 1
				// to 0 and the real length follows. Example: bytes FF FE FF 03 followed by six
				// bytes give three 16-bit characters.
				iByteSize = 1 - iByteSize;
				StrSize = MfcStringLength();

				if (StrSize == uint.MaxValue)
					return ActualString;
			}

            // The byte count equals the character count for one-byte text and is twice it for
            // two-byte text. Computing it as a long keeps a large uint count from overflowing
            // before the int.MaxValue check.
            long tempStrSize = (long)StrSize * (2 - iByteSize);
			if (StrSize != 0)
			{
				if (tempStrSize > int.MaxValue)
					throw new EndOfStreamException();
				Stream baseStream = BaseStream;
				// On a seekable stream the remaining length is checked first, so a bad length
				// fails before a large buffer is allocated.
				if (baseStream.CanSeek && tempStrSize > baseStream.Length - baseStream.Position)
					throw new EndOfStreamException();
				byte[] byteString = ReadBytes((int)tempStrSize);
				if (byteString.Length < tempStrSize)
					throw new EndOfStreamException();
				var newString = new StringBuilder();
				if (iByteSize != 0)
				{
					for (int i = 0; i < StrSize; i++)
					{
						if (byteString[i] > 31 || byteString[i] == 9 || byteString[i] == 10 || byteString[i] == 13)
							newString.Append((char)byteString[i]);
					}
				}
				else
				{
					for (int i = 0; i < StrSize; i++)
					{
						// The low byte comes first, so bytes 0x34, 0x12 give character code
						// 0x1234.
						int c16 = byteString[i * 2] + byteString[i * 2 + 1] * 256;
						if (c16 > 31 || c16 == 9 || c16 == 10 || c16 == 13)
							newString.Append((char)c16);
					}
				}
				ActualString = newString.ToString();
			}

			return ActualString;
		}

		/// <summary>
		/// A byte below 0xFF is the length itself. After 0xFF, a 16-bit value is the length, except
		/// 0xFFFE, which returns uint.MaxValue as the two-byte marker, and 0xFFFF, which is
		/// followed by a 32-bit length. A 32-bit length of 0xFFFFFFFF is returned unchanged and
		/// looks like the marker to the caller.
		/// </summary>
		private uint MfcStringLength()
		{
			uint strSize;

			byte b = ReadByte();

			if (b < 0xFF)
			{      //2^8-1
				strSize = b;
			}
			else
			{							//2^16-1
				ushort w = ReadUInt16();
				if (w == (0xFFFF - 1))
				{
					strSize = 0xFFFFFFFF;
				}
				else if (w == 0xFFFF)
				{      //2^32-1
					strSize = ReadUInt32();
				}
				else
				{
					strSize = w;
				}
			}

			return strSize;
		}

		public DateTime? MfcOleDateTimeRead()
		{
			// .feb files store the date as text, with year at 0-3, month at 5-6 and day at 8-9.
			// Text that is too short, not numeric or no valid date gives null.
			if (FileExtensionFeb)
			{
				string isoString = MfcStringRead();
                if (isoString.Length < 10)
                {
                    return null;
                }
				int year;
				int month;
				int day;
				if (!int.TryParse(isoString.Substring(0, 4), out year))
				{
					return null;
				}
				if (!int.TryParse(isoString.Substring(5, 2), out month))
				{
					return null;
				}
                if (!int.TryParse(isoString.Substring(8, 2), out day))
                {
                    return null;
                }
                try
                {
                    return new DateTime(year, month, day);
                }
                catch (ArgumentOutOfRangeException)
                {
                    return null;
                }
			}
			// Older files store a 32-bit count of seconds added to the reference date below, and
			// the result has an unspecified DateTime Kind.
			if (this.FileVersion < new Version("2.2.00"))
            {
				UInt32 ul;
				ul = this.ReadUInt32();
				var reference = new DateTime(1970, 1, 1);
				return reference.AddSeconds(ul);
			}

			// Newer files store a status word and an OLE Automation date. The double is read even
			// when the status gives null, which keeps the stream aligned for the next value.
			// Values that FromOADate rejects become null.
			UInt32 DtStatus = ReadUInt32();
			double dt = ReadDouble();

			if (DtStatus == 1 || DtStatus == 2)
				return null;

			DateTime? retDt;
			try
			{
				retDt = DateTime.FromOADate(dt);
			}
			catch 
			{
				retDt = null;
			}

			return retDt;
		}

		/// <summary>
		/// Before 2.0.20 an integer is 16-bit unsigned, so it is always between 0 and 65535.
		/// </summary>
		public int MfcIntRead()
		{
			if (_FileVersion < new Version("2.0.20"))
				return ReadUInt16();
			
			int i = ReadInt32();
			return i;
		}

		/// <summary>
		/// Uses the same version-dependent width as MfcIntRead, and any nonzero value counts as
		/// true.
		/// </summary>
		public bool MfcBoolRead()
		{
			UInt32 uri;
			if (_FileVersion < new Version("2.0.20"))
            {
                uri = ReadUInt16();
            }
            else
            {
                uri = ReadUInt32();
            }

			if (uri != 0)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Consumes a 16-bit count and that many 16-bit values, then discards them.
		/// </summary>
		public void MfcReadWordArray()
		{
			int Len = ReadUInt16();

			for (int i = 0; i < Len; i++)
			{
				ReadUInt16();
			}

			return;
		}

		/// <summary>
		/// Works like MfcReadWordArray, but each element is 32 bits while the count stays 16 bits.
		/// </summary>
		public void MfcReadDWordArray()
		{
			int Len = ReadUInt16();

			for (int i = 0; i < Len; i++)
			{
				ReadUInt32();
			}

			return;
		}
	}

	public class FebFontPenBrush
	{

		public System.Drawing.Font TextFont { get; set; }
		public System.Drawing.Font LargeTextFont { get; set; }
		public System.Drawing.Color BackgroundColor { get; set; }
		public System.Drawing.Color NormalColor { get; set; }
		public System.Drawing.Color ErrorColor { get; set; }
		public System.Drawing.Color WarningColor { get; set; }
		public System.Drawing.Color MarkingColor { get; set; }
		public System.Drawing.Pen NormalPen { get; set; }
		public System.Drawing.Pen ErrorPen { get; set; }
		public System.Drawing.Pen WarningPen { get; set; }
		public System.Drawing.Pen MarkingPen { get; set; }
		public System.Drawing.Brush NormalBrush { get; set; }
		public System.Drawing.Brush ErrorBrush { get; set; }
		public System.Drawing.Brush WarningBrush { get; set; }
		public System.Drawing.Brush MarkingBrush { get; set; }

		public System.Drawing.Font GetFont()
        {
            return TextFont;
        }

        public System.Drawing.Font GetLargeFont()
        {
            return LargeTextFont;
        }

		/// <summary>
		/// Marked wins over error and error wins over warning; with all flags false the normal pen
		/// is returned. GetBrush and GetColor use the same order.
		/// </summary>
		public System.Drawing.Pen GetPen(bool error = false, bool warning = false, bool marked = false)
		{
			if (marked) return MarkingPen;
			else if (error) return ErrorPen;
			else if (warning) return WarningPen;
			else return NormalPen;
		}

		public System.Drawing.Brush GetBrush(bool error = false, bool warning = false, bool marked = false)
		{
			if (marked) return MarkingBrush;
			else if (error) return ErrorBrush;
			else if (warning) return WarningBrush;
			else return NormalBrush;
		}

		public System.Drawing.Color GetColor(bool error = false, bool warning = false, bool marked = false)
		{
			if (marked) return MarkingColor;
			else if (error) return ErrorColor;
			else if (warning) return WarningColor;
			else return NormalColor;
		}
	}
}
