/*
 * Wraps a long tagged as Long. Implicit operators convert from long and back to long or short, and
 * the short conversion can lose the high bits.
 */
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcCardinalPointReference : RalriRexDefinedType
    {
        public IfcCardinalPointReference() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
        }

        public IfcCardinalPointReference(long value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcCardinalPointReference(long value)
        {
            return new IfcCardinalPointReference(value);
        }
        public static implicit operator long(IfcCardinalPointReference input)
        {
            // Unboxing must match the stored type exactly, so a missing value throws.
            return (long)input.InternalValue;
        }
        public static implicit operator short(IfcCardinalPointReference input)
        {
            // In an unchecked context only the low 16 bits survive, e.g. 70000 becomes 4464.
            return (short)(long)input.InternalValue;
        }
    }
}
