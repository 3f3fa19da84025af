/*
 * Holds a double inside a RalriRex defined type, with both constructors tagging it Double and
 * implicit conversions to and from double plus one to float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcMomentOfInertiaMeasure : RalriRexDefinedType
    {
        public IfcMomentOfInertiaMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcMomentOfInertiaMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        /// <summary>
        /// Assigning a double creates a new wrapper each time through the value constructor.
        /// </summary>
        public static implicit operator IfcMomentOfInertiaMeasure(System.Double value)
        {
            return new IfcMomentOfInertiaMeasure(value);
        }

        public static implicit operator System.Double(IfcMomentOfInertiaMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcMomentOfInertiaMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
