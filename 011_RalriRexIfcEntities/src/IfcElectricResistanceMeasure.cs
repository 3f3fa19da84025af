/*
 * Wraps a double tagged as Double in the defined-type base. Implicit operators convert to and from
 * double, and also to float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcElectricResistanceMeasure : RalriRexDefinedType
    {
        public IfcElectricResistanceMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcElectricResistanceMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcElectricResistanceMeasure(double value)
        {
            return new IfcElectricResistanceMeasure(value);
        }
        public static implicit operator double(IfcElectricResistanceMeasure input)
        {
            // Unboxing fails for a wrapper created without a value, because null cannot become a
            // double.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcElectricResistanceMeasure input)
        {
            // Float keeps only about seven significant digits; values above its range turn into
            // infinity.
            return (float)(double)input.InternalValue;
        }
    }
}
