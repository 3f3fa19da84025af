/*
 * Stores a heating value as a double inside a RalriRex defined type whose tag both constructors
 * set to Double.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcHeatingValueMeasure : RalriRexDefinedType
    {
        public IfcHeatingValueMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcHeatingValueMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcHeatingValueMeasure(System.Double value)
        {
            return new IfcHeatingValueMeasure(value);
        }

        /// <summary>
        /// Reads InternalValue directly, so converting a null reference throws
        /// NullReferenceException instead of yielding a default; the float conversion below behaves
        /// the same way.
        /// </summary>
        public static implicit operator System.Double(IfcHeatingValueMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcHeatingValueMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
