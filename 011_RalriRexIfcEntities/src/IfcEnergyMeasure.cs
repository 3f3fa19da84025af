/*
 * Wraps a double tagged as Double. The value constructor and the implicit operators pass numbers
 * through unchanged, read back as double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcEnergyMeasure : RalriRexDefinedType
    {
        public IfcEnergyMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcEnergyMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcEnergyMeasure(double value)
        {
            return new IfcEnergyMeasure(value);
        }
        public static implicit operator double(IfcEnergyMeasure input)
        {
            // A wrapper from the parameterless constructor throws here, because unboxing null
            // fails.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcEnergyMeasure input)
        {
            // Goes through double first because the payload is a boxed double; the float keeps
            // about seven significant digits.
            return (float)(double)input.InternalValue;
        }
    }
}
