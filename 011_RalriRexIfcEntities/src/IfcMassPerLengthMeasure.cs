/*
 * Holds a double inside a RalriRex defined type tagged Double, with implicit conversions from
 * double and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcMassPerLengthMeasure : RalriRexDefinedType
    {
        public IfcMassPerLengthMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcMassPerLengthMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcMassPerLengthMeasure(System.Double value)
        {
            return new IfcMassPerLengthMeasure(value);
        }

        /// <summary>
        /// Reads InternalValue with no null guard, so a null wrapper throws NullReferenceException
        /// rather than returning zero.
        /// </summary>
        public static implicit operator System.Double(IfcMassPerLengthMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcMassPerLengthMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
