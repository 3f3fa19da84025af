/*
 * Wraps a double as a RalriRex defined type tagged Double so values can be assigned from and read
 * back as plain double or float numbers.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcMagneticFluxDensityMeasure : RalriRexDefinedType
    {
        public IfcMagneticFluxDensityMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcMagneticFluxDensityMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcMagneticFluxDensityMeasure(System.Double value)
        {
            return new IfcMagneticFluxDensityMeasure(value);
        }

        /// <summary>
        /// Casts InternalValue straight to double, so calling it on a null wrapper throws
        /// NullReferenceException.
        /// </summary>
        public static implicit operator System.Double(IfcMagneticFluxDensityMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcMagneticFluxDensityMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
