/*
 * Wraps an amount as a double in a RalriRex defined type tagged Double, converting implicitly from
 * double and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcMonetaryMeasure : RalriRexDefinedType
    {
        public IfcMonetaryMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcMonetaryMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcMonetaryMeasure(System.Double value)
        {
            return new IfcMonetaryMeasure(value);
        }

        public static implicit operator System.Double(IfcMonetaryMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Float keeps about seven significant digits, so 12345678.9 comes back as 12345679; a null
        /// input throws.
        /// </summary>
        public static implicit operator float(IfcMonetaryMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
