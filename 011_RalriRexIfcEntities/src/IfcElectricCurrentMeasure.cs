/*
 * Stores a double tagged as Double. The constructor and implicit operators accept and return plain
 * numbers, read as double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcElectricCurrentMeasure : RalriRexDefinedType
    {
        public IfcElectricCurrentMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcElectricCurrentMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcElectricCurrentMeasure(double value)
        {
            return new IfcElectricCurrentMeasure(value);
        }
        public static implicit operator double(IfcElectricCurrentMeasure input)
        {
            // An unset wrapper holds null, and unboxing it here throws.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcElectricCurrentMeasure input)
        {
            // Unboxes as double, then narrows, so precision beyond about seven significant digits
            // is lost.
            return (float)(double)input.InternalValue;
        }
    }
}
