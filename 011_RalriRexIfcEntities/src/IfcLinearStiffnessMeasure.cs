/*
 * Stores a double inside a RalriRex defined type; both constructors set the tag to Double, and
 * implicit conversions go to and from double and to float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcLinearStiffnessMeasure : RalriRexDefinedType
    {
        public IfcLinearStiffnessMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcLinearStiffnessMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcLinearStiffnessMeasure(System.Double value)
        {
            return new IfcLinearStiffnessMeasure(value);
        }

        /// <summary>
        /// Returns the stored number unchanged; only the float conversion below loses precision or
        /// overflows, for example 1e40 becoming infinity.
        /// </summary>
        public static implicit operator System.Double(IfcLinearStiffnessMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcLinearStiffnessMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
