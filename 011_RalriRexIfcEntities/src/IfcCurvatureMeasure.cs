/*
 * Wraps a double tagged as Double, with implicit operators to build it from a double and read it
 * as double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcCurvatureMeasure : RalriRexDefinedType
    {
        public IfcCurvatureMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcCurvatureMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcCurvatureMeasure(double value)
        {
            return new IfcCurvatureMeasure(value);
        }
        public static implicit operator double(IfcCurvatureMeasure input)
        {
            // Unboxing a null payload throws, so instances from the parameterless constructor
            // cannot be read this way.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcCurvatureMeasure input)
        {
            // Precision falls to float's roughly seven significant digits; out-of-range magnitudes
            // become infinity.
            return (float)(double)input.InternalValue;
        }
    }
}
