/*
 * Holds a double inside a RalriRex defined type tagged Double, with implicit conversions from
 * double and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcNumericMeasure : RalriRexDefinedType
    {
        public IfcNumericMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcNumericMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        /// <summary>
        /// Allows a plain double wherever the wrapper is expected, building a fresh instance for
        /// each conversion.
        /// </summary>
        public static implicit operator IfcNumericMeasure(System.Double value)
        {
            return new IfcNumericMeasure(value);
        }

        public static implicit operator System.Double(IfcNumericMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcNumericMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
