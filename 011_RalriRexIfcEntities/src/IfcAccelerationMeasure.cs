/*
 * Holds one double tagged as Double in the defined-type base, and implicit operators convert
 * between this wrapper and plain numbers in both directions.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcAccelerationMeasure : RalriRexDefinedType
    {
        public IfcAccelerationMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcAccelerationMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcAccelerationMeasure(double value)
        {
            return new IfcAccelerationMeasure(value);
        }
        public static implicit operator double(IfcAccelerationMeasure input)
        {
            // Throws if no value was stored, because null cannot unbox to double.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcAccelerationMeasure input)
        {
            // Narrows through double to float, so precision beyond about seven significant digits
            // is lost.
            return (float)(double)input.InternalValue;
        }
    }
}
