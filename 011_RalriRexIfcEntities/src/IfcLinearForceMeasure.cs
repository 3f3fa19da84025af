/*
 * Holds a double in a RalriRex defined type tagged Double, with implicit conversions to and from
 * double plus a narrowing one to float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcLinearForceMeasure : RalriRexDefinedType
    {
        public IfcLinearForceMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcLinearForceMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        /// <summary>
        /// Every implicit conversion from a double creates a fresh wrapper through the value
        /// constructor.
        /// </summary>
        public static implicit operator IfcLinearForceMeasure(System.Double value)
        {
            return new IfcLinearForceMeasure(value);
        }

        public static implicit operator System.Double(IfcLinearForceMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcLinearForceMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
