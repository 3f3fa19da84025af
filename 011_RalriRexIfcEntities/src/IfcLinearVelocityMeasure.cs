/*
 * Wraps a double as a RalriRex defined type tagged Double, with implicit conversions from double
 * and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcLinearVelocityMeasure : RalriRexDefinedType
    {
        public IfcLinearVelocityMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcLinearVelocityMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcLinearVelocityMeasure(System.Double value)
        {
            return new IfcLinearVelocityMeasure(value);
        }

        /// <summary>
        /// Neither outgoing conversion checks for null, so converting a null
        /// IfcLinearVelocityMeasure throws NullReferenceException.
        /// </summary>
        public static implicit operator System.Double(IfcLinearVelocityMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcLinearVelocityMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
