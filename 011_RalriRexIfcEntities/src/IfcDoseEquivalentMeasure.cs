/*
 * Wraps a double tagged as Double in the defined-type base. The constructor and implicit operators
 * accept and return plain numbers, as double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcDoseEquivalentMeasure : RalriRexDefinedType
    {
        public IfcDoseEquivalentMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcDoseEquivalentMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcDoseEquivalentMeasure(double value)
        {
            return new IfcDoseEquivalentMeasure(value);
        }
        public static implicit operator double(IfcDoseEquivalentMeasure input)
        {
            // Unboxing a null payload throws, so wrappers from the parameterless constructor
            // cannot convert.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcDoseEquivalentMeasure input)
        {
            // Narrowing keeps about seven significant digits; values beyond float range become
            // infinity.
            return (float)(double)input.InternalValue;
        }
    }
}
