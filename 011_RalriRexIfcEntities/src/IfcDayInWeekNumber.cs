/*
 * Stores a long tagged as Long. The value passes through unchecked, and implicit operators return
 * it as long or short.
 */
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcDayInWeekNumber : RalriRexDefinedType
    {
        public IfcDayInWeekNumber() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
        }

        public IfcDayInWeekNumber(long value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcDayInWeekNumber(long value)
        {
            return new IfcDayInWeekNumber(value);
        }
        public static implicit operator long(IfcDayInWeekNumber input)
        {
            // Unboxing needs an exact boxed long, so an unset wrapper throws.
            return (long)input.InternalValue;
        }
        public static implicit operator short(IfcDayInWeekNumber input)
        {
            // In an unchecked context, values outside the short range wrap, e.g. 70000 becomes
            // 4464.
            return (short)(long)input.InternalValue;
        }
    }
}
