/*
 * Wraps a double tagged as Double. The value constructor and implicit operators let plain numbers
 * stand in for the wrapper, and it reads back as double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcElectricCapacitanceMeasure : RalriRexDefinedType
    {
        public IfcElectricCapacitanceMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcElectricCapacitanceMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcElectricCapacitanceMeasure(double value)
        {
            return new IfcElectricCapacitanceMeasure(value);
        }
        public static implicit operator double(IfcElectricCapacitanceMeasure input)
        {
            // A wrapper created without a value throws here, because its null payload cannot
            // unbox.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcElectricCapacitanceMeasure input)
        {
            // Precision drops to float's roughly seven significant digits; large magnitudes become
            // infinity.
            return (float)(double)input.InternalValue;
        }
    }
}
