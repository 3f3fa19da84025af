/*
 * Wraps a ratio as a double in a RalriRex defined type tagged Double, converting implicitly from
 * double and back to double only.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcNormalisedRatioMeasure : RalriRexDefinedType
    {
        public IfcNormalisedRatioMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcNormalisedRatioMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcNormalisedRatioMeasure(System.Double value)
        {
            return new IfcNormalisedRatioMeasure(value);
        }

        /// <summary>
        /// Reads InternalValue directly, so a null wrapper throws NullReferenceException rather
        /// than giving null or zero.
        /// </summary>
        public static implicit operator System.Double(IfcNormalisedRatioMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

    }
}
