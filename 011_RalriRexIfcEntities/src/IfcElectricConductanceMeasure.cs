/*
 * Wraps a double tagged as Double. The implicit operators move values between the wrapper and
 * plain double or float without any transformation.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcElectricConductanceMeasure : RalriRexDefinedType
    {
        public IfcElectricConductanceMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcElectricConductanceMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcElectricConductanceMeasure(double value)
        {
            return new IfcElectricConductanceMeasure(value);
        }
        public static implicit operator double(IfcElectricConductanceMeasure input)
        {
            // Throws if the payload is null or was stored as a type other than double, since
            // unboxing must match exactly.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcElectricConductanceMeasure input)
        {
            // Narrowing to float keeps about seven significant digits; magnitudes beyond its range
            // become infinity.
            return (float)(double)input.InternalValue;
        }
    }
}
