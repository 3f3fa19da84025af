/*
 * Holds a double in a RalriRex defined type tagged Double, with implicit conversions from double
 * and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcNonNegativeLengthMeasure : RalriRexDefinedType
    {
        public IfcNonNegativeLengthMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcNonNegativeLengthMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcNonNegativeLengthMeasure(System.Double value)
        {
            return new IfcNonNegativeLengthMeasure(value);
        }

        public static implicit operator System.Double(IfcNonNegativeLengthMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Narrows through double, so 0.1 comes back as 0.100000001490116, and a null input throws
        /// NullReferenceException.
        /// </summary>
        public static implicit operator float(IfcNonNegativeLengthMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
