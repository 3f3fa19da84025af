/*
 * Wraps a length as a double in a RalriRex defined type tagged Double, so callers can pass plain
 * numbers and read them back as double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcLengthMeasure : RalriRexDefinedType
    {
        public IfcLengthMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcLengthMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcLengthMeasure(System.Double value)
        {
            return new IfcLengthMeasure(value);
        }

        public static implicit operator System.Double(IfcLengthMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Float output loses precision, so 0.1 comes back as 0.100000001490116, while NaN stays
        /// NaN.
        /// </summary>
        public static implicit operator float(IfcLengthMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
