/*
 * Wraps a long tagged as Long, with implicit operators to long and short. Nothing limits the
 * stored number to any range.
 */
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcDayInMonthNumber : RalriRexDefinedType
    {
        public IfcDayInMonthNumber() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
        }

        public IfcDayInMonthNumber(long value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcDayInMonthNumber(long value)
        {
            return new IfcDayInMonthNumber(value);
        }
        public static implicit operator long(IfcDayInMonthNumber input)
        {
            // The stored value must be a boxed long; a missing value throws here.
            return (long)input.InternalValue;
        }
        public static implicit operator short(IfcDayInMonthNumber input)
        {
            // In an unchecked context this keeps only the low 16 bits, e.g. 70000 becomes 4464.
            return (short)(long)input.InternalValue;
        }
    }
}
