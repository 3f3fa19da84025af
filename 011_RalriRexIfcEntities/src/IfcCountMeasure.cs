/*
 * Holds its count as a double tagged as Double, not as an integer. Implicit operators convert to
 * and from double, and also to float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcCountMeasure : RalriRexDefinedType
    {
        public IfcCountMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcCountMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcCountMeasure(double value)
        {
            return new IfcCountMeasure(value);
        }
        public static implicit operator double(IfcCountMeasure input)
        {
            // A payload stored as long through the base LongValue setter would make this unboxing
            // throw, because boxed types must match exactly.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcCountMeasure input)
        {
            // Narrows to float; counts above 16777216 may no longer be exact.
            return (float)(double)input.InternalValue;
        }
    }
}
