/*
 * Wraps a double as a RalriRex defined type tagged Double, letting callers assign plain numbers
 * and read them back as double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcIlluminanceMeasure : RalriRexDefinedType
    {
        public IfcIlluminanceMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcIlluminanceMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcIlluminanceMeasure(System.Double value)
        {
            return new IfcIlluminanceMeasure(value);
        }

        public static implicit operator System.Double(IfcIlluminanceMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Float keeps about seven significant digits, so 123456789 comes back as 123456792, and a
        /// null input throws NullReferenceException.
        /// </summary>
        public static implicit operator float(IfcIlluminanceMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
