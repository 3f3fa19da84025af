/*
 * Wraps a double tagged as Double. The value constructor and the implicit operators move plain
 * numbers in and out, read back as double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcContextDependentMeasure : RalriRexDefinedType
    {
        public IfcContextDependentMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcContextDependentMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcContextDependentMeasure(double value)
        {
            return new IfcContextDependentMeasure(value);
        }
        public static implicit operator double(IfcContextDependentMeasure input)
        {
            // Throws when the wrapper was created without a value, because null cannot unbox to
            // double.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcContextDependentMeasure input)
        {
            // Narrows the unboxed double, so precision beyond about seven significant digits is
            // dropped and huge values become infinity.
            return (float)(double)input.InternalValue;
        }
    }
}
