/*
 * Holds a long in a RalriRexDefinedType tagged Long, set directly or from a DateTime, and converts
 * implicitly to long and short.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcTimeStamp : RalriRexDefinedType
    {

        public IfcTimeStamp()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
        }

        public IfcTimeStamp(long value)
            : this()
        {
            this.InternalValue = value;
        }
        // if this constructor is used, the number of UNIX timestamp-seconds since epoch is calculated with respect of input
        public IfcTimeStamp(DateTime dt)
            : this()
        {
            // DateTime subtraction ignores Kind, so local and UTC values are treated alike.
            TimeSpan result = dt - new DateTime(1970, 1, 1, 0, 0, 0);
            // Truncates toward zero: 90.9 seconds gives 90, and -2.5 gives -2.
            InternalValue = (long)result.TotalSeconds;
        }
        public static implicit operator IfcTimeStamp(long value)
        {
            return new IfcTimeStamp(value);
        }

        public static implicit operator long(IfcTimeStamp input)
        {
            return (long)(((IfcTimeStamp)(input))).InternalValue;
        }



        public static implicit operator short(IfcTimeStamp input)
        {
            // This cast is checked, so a value outside the short range, such as 40000, throws
            // OverflowException.
            return checked((short)(long)(((IfcTimeStamp)(input))).InternalValue);
        }

    }
}
