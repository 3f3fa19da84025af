/*
 * Stores a double under the Double tag of the defined-type base. The implicit operators let
 * callers assign and read it as a plain double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcAmountOfSubstanceMeasure : RalriRexDefinedType
    {
        public IfcAmountOfSubstanceMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcAmountOfSubstanceMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcAmountOfSubstanceMeasure(double value)
        {
            return new IfcAmountOfSubstanceMeasure(value);
        }
        public static implicit operator double(IfcAmountOfSubstanceMeasure input)
        {
            // A wrapper built with the parameterless constructor has no value, and unboxing it
            // here throws.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcAmountOfSubstanceMeasure input)
        {
            // Goes through double first, because a boxed double can only unbox to double; the
            // float result keeps about seven significant digits.
            return (float)(double)input.InternalValue;
        }
    }
}
