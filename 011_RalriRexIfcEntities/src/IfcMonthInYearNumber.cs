/*
 * Wraps a 64-bit integer as a RalriRex defined type tagged Long, with implicit conversions from
 * long and to long or short.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcMonthInYearNumber : RalriRexDefinedType
    {
        public IfcMonthInYearNumber() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
        }
        public IfcMonthInYearNumber(System.Int64 value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
            InternalValue = value;
        }

        public static implicit operator IfcMonthInYearNumber(System.Int64 value)
        {
            return new IfcMonthInYearNumber(value);
        }

        public static implicit operator System.Int64(IfcMonthInYearNumber input)
        {
            return (System.Int64)(input.InternalValue);
        }

        /// <summary>
        /// Keeps only the low 16 bits in an unchecked context, so 12 is unchanged but 65548 also
        /// becomes 12.
        /// </summary>
        public static implicit operator short(IfcMonthInYearNumber input)
        {
            return (short)(System.Int64)(input.InternalValue); ;
        }

    }
}
