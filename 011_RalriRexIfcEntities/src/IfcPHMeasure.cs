/*
 * Wraps a double in a RalriRex defined type tagged Double, with implicit conversions from double
 * and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcPHMeasure : RalriRexDefinedType
    {
        public IfcPHMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcPHMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcPHMeasure(System.Double value)
        {
            return new IfcPHMeasure(value);
        }

        public static implicit operator System.Double(IfcPHMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Rounds to single precision, so 7.4 comes back as about 7.4000001; a null input throws
        /// NullReferenceException.
        /// </summary>
        public static implicit operator float(IfcPHMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
