/*
 * Wraps a double tagged as Double. The constructor and implicit operators pass the value through
 * unchanged, and callers read it back as double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcAngularVelocityMeasure : RalriRexDefinedType
    {
        public IfcAngularVelocityMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcAngularVelocityMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcAngularVelocityMeasure(double value)
        {
            return new IfcAngularVelocityMeasure(value);
        }
        public static implicit operator double(IfcAngularVelocityMeasure input)
        {
            // Unboxing requires a stored double, so a wrapper created without a value throws here.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcAngularVelocityMeasure input)
        {
            // Precision drops to float's roughly seven significant digits; values above float
            // range become infinity.
            return (float)(double)input.InternalValue;
        }
    }
}
