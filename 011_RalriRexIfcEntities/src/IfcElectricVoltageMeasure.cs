/*
 * Holds a double tagged as Double. Implicit operators let plain doubles be assigned directly and
 * read back as double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcElectricVoltageMeasure : RalriRexDefinedType
    {
        public IfcElectricVoltageMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcElectricVoltageMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcElectricVoltageMeasure(double value)
        {
            return new IfcElectricVoltageMeasure(value);
        }
        public static implicit operator double(IfcElectricVoltageMeasure input)
        {
            // Throws when no value was stored, since a null payload cannot unbox.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcElectricVoltageMeasure input)
        {
            // Narrowing drops precision beyond about seven significant digits; huge magnitudes
            // become infinity.
            return (float)(double)input.InternalValue;
        }
    }
}
