/*
 * Wraps a double tagged as Double. Implicit operators let plain numbers be assigned directly and
 * read back as double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcAreaMeasure : RalriRexDefinedType
    {
        public IfcAreaMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcAreaMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcAreaMeasure(double value)
        {
            return new IfcAreaMeasure(value);
        }
        public static implicit operator double(IfcAreaMeasure input)
        {
            // Requires a stored value: a null payload cannot unbox to double and throws.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcAreaMeasure input)
        {
            // Narrowing keeps about seven significant digits; magnitudes beyond float range become
            // infinity.
            return (float)(double)input.InternalValue;
        }
    }
}
