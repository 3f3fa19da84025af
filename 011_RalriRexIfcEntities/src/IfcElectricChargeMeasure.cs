/*
 * Holds a double tagged as Double, with implicit operators from double and to double or float, and
 * no scaling or unit handling.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcElectricChargeMeasure : RalriRexDefinedType
    {
        public IfcElectricChargeMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcElectricChargeMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcElectricChargeMeasure(double value)
        {
            return new IfcElectricChargeMeasure(value);
        }
        public static implicit operator double(IfcElectricChargeMeasure input)
        {
            // Unboxing needs a stored double; an instance from the parameterless constructor
            // throws.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcElectricChargeMeasure input)
        {
            // Narrows the unboxed double, losing digits past about seven significant places and
            // turning out-of-range values into infinity.
            return (float)(double)input.InternalValue;
        }
    }
}
