/*
 * Wraps a long tagged as Long, with implicit operators to long and to short. The short conversion
 * may drop the high bits.
 */
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcDimensionCount : RalriRexDefinedType
    {
        public IfcDimensionCount() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
        }

        public IfcDimensionCount(long value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcDimensionCount(long value)
        {
            return new IfcDimensionCount(value);
        }
        public static implicit operator long(IfcDimensionCount input)
        {
            // A wrapper built without a value holds null, and unboxing it throws.
            return (long)input.InternalValue;
        }
        public static implicit operator short(IfcDimensionCount input)
        {
            // In an unchecked context only the low 16 bits are kept, e.g. 70000 becomes 4464.
            return (short)(long)input.InternalValue;
        }
    }
}
