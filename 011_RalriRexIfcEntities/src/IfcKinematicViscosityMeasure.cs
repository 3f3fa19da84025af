/*
 * Wraps a double inside a RalriRex defined type tagged Double, with implicit conversions from
 * double and to double and float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcKinematicViscosityMeasure : RalriRexDefinedType
    {
        public IfcKinematicViscosityMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcKinematicViscosityMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcKinematicViscosityMeasure(System.Double value)
        {
            return new IfcKinematicViscosityMeasure(value);
        }

        public static implicit operator System.Double(IfcKinematicViscosityMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Casts to double first and then to float, so tiny values such as 1e-50 underflow to zero
        /// and very large ones become infinity.
        /// </summary>
        public static implicit operator float(IfcKinematicViscosityMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
