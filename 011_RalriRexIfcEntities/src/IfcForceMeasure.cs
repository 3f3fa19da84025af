/*
 * Stores a double tagged as Double, with implicit operators from double and to double or float,
 * and no unit conversion.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcForceMeasure : RalriRexDefinedType
    {
        public IfcForceMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcForceMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcForceMeasure(double value)
        {
            return new IfcForceMeasure(value);
        }
        public static implicit operator double(IfcForceMeasure input)
        {
            // Unboxing needs a stored double; a wrapper made without a value throws.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcForceMeasure input)
        {
            // Narrowing keeps about seven significant digits; magnitudes beyond float range become
            // infinity.
            return (float)(double)input.InternalValue;
        }
    }
}
