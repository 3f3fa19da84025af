/*
 * Wraps a double tagged as Double. Implicit operators let a plain number be used where the wrapper
 * is expected, and read it back as double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcFrequencyMeasure : RalriRexDefinedType
    {
        public IfcFrequencyMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcFrequencyMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcFrequencyMeasure(double value)
        {
            return new IfcFrequencyMeasure(value);
        }
        public static implicit operator double(IfcFrequencyMeasure input)
        {
            // A null payload cannot unbox to double, so unset wrappers throw here.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcFrequencyMeasure input)
        {
            // Unboxes first, then narrows to float, dropping precision past about seven
            // significant digits.
            return (float)(double)input.InternalValue;
        }
    }
}
