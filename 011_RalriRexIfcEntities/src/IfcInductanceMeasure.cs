/*
 * Carries a double in a RalriRex defined type tagged Double on both construction paths, with
 * implicit conversions to and from double and a narrowing one to float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcInductanceMeasure : RalriRexDefinedType
    {
        public IfcInductanceMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcInductanceMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        /// <summary>
        /// Each implicit conversion from double allocates a new instance, so assigning the same
        /// number twice yields two distinct objects.
        /// </summary>
        public static implicit operator IfcInductanceMeasure(System.Double value)
        {
            return new IfcInductanceMeasure(value);
        }

        public static implicit operator System.Double(IfcInductanceMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcInductanceMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
