/*
 * Holds a count rate as a 64-bit integer in a RalriRex defined type tagged Long, with implicit
 * conversions from long and to long or short.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcIntegerCountRateMeasure : RalriRexDefinedType
    {
        public IfcIntegerCountRateMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
        }
        public IfcIntegerCountRateMeasure(System.Int64 value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
            InternalValue = value;
        }

        public static implicit operator IfcIntegerCountRateMeasure(System.Int64 value)
        {
            return new IfcIntegerCountRateMeasure(value);
        }

        public static implicit operator System.Int64(IfcIntegerCountRateMeasure input)
        {
            return (System.Int64)(input.InternalValue);
        }

        /// <summary>
        /// When unchecked, narrowing to short wraps any value outside -32768 to 32767, for example
        /// 32768 becomes -32768.
        /// </summary>
        public static implicit operator short(IfcIntegerCountRateMeasure input)
        {
            return (short)(System.Int64)(input.InternalValue); ;
        }

    }
}
