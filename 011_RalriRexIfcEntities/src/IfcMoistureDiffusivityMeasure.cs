/*
 * Stores a double inside a RalriRex defined type tagged Double, letting values convert implicitly
 * from double and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcMoistureDiffusivityMeasure : RalriRexDefinedType
    {
        public IfcMoistureDiffusivityMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcMoistureDiffusivityMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcMoistureDiffusivityMeasure(System.Double value)
        {
            return new IfcMoistureDiffusivityMeasure(value);
        }

        public static implicit operator System.Double(IfcMoistureDiffusivityMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Very small values can underflow in the float conversion, for example 1e-46 becomes 0,
        /// while 1e-40 survives as a less precise subnormal.
        /// </summary>
        public static implicit operator float(IfcMoistureDiffusivityMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
