/*
 * Holds a double tagged as Double in the defined-type base, with implicit operators to build it
 * from a double and read it as double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcAreaDensityMeasure : RalriRexDefinedType
    {
        public IfcAreaDensityMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcAreaDensityMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcAreaDensityMeasure(double value)
        {
            return new IfcAreaDensityMeasure(value);
        }
        public static implicit operator double(IfcAreaDensityMeasure input)
        {
            // A wrapper made with the parameterless constructor throws here, because its null
            // value cannot unbox.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcAreaDensityMeasure input)
        {
            // Unboxes as double, then narrows, so digits past about seven significant places are
            // lost.
            return (float)(double)input.InternalValue;
        }
    }
}
