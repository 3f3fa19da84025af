/*
 * Holds a double inside a RalriRex defined type tagged Double, with implicit conversions from
 * double and out to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcMagneticFluxMeasure : RalriRexDefinedType
    {
        public IfcMagneticFluxMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcMagneticFluxMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcMagneticFluxMeasure(System.Double value)
        {
            return new IfcMagneticFluxMeasure(value);
        }

        public static implicit operator System.Double(IfcMagneticFluxMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Narrowing goes through double first; 123456789 comes back as 123456792 because float
        /// keeps about seven significant digits, and a null input throws.
        /// </summary>
        public static implicit operator float(IfcMagneticFluxMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
