/*
 * Holds a double in a RalriRex defined type tagged Double, with implicit conversions in from
 * double and out to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcLuminousFluxMeasure : RalriRexDefinedType
    {
        public IfcLuminousFluxMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        /// <summary>
        /// Sets the tag and stores the given number; the implicit conversion from double below
        /// calls this constructor for every assignment.
        /// </summary>
        public IfcLuminousFluxMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcLuminousFluxMeasure(System.Double value)
        {
            return new IfcLuminousFluxMeasure(value);
        }

        public static implicit operator System.Double(IfcLuminousFluxMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcLuminousFluxMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
