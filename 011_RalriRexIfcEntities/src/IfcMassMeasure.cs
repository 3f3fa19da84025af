/*
 * Wraps a double in a RalriRex defined type tagged Double, with implicit conversions both ways
 * plus a narrowing one to float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcMassMeasure : RalriRexDefinedType
    {
        public IfcMassMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcMassMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        /// <summary>
        /// Lets a plain number stand in for the wrapper; each use allocates a new instance through
        /// the value constructor.
        /// </summary>
        public static implicit operator IfcMassMeasure(System.Double value)
        {
            return new IfcMassMeasure(value);
        }

        public static implicit operator System.Double(IfcMassMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcMassMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
