/*
 * Wraps a double as a RalriRex defined type tagged Double, letting a linear moment be written as a
 * plain number and read back as double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcLinearMomentMeasure : RalriRexDefinedType
    {
        public IfcLinearMomentMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcLinearMomentMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcLinearMomentMeasure(System.Double value)
        {
            return new IfcLinearMomentMeasure(value);
        }

        public static implicit operator System.Double(IfcLinearMomentMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Rounds to the nearest float, so 16777217 comes back as 16777216; a null input throws
        /// NullReferenceException.
        /// </summary>
        public static implicit operator float(IfcLinearMomentMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
