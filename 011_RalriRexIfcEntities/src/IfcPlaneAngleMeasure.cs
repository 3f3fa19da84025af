/*
 * Wraps a double in a RalriRex defined type tagged Double, with implicit conversions from double
 * and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcPlaneAngleMeasure : RalriRexDefinedType
    {
        public IfcPlaneAngleMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcPlaneAngleMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcPlaneAngleMeasure(System.Double value)
        {
            return new IfcPlaneAngleMeasure(value);
        }

        public static implicit operator System.Double(IfcPlaneAngleMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Rounding to float turns Math.PI, 3.141592653589793, into 3.1415927410125732, and a null
        /// input throws NullReferenceException.
        /// </summary>
        public static implicit operator float(IfcPlaneAngleMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
