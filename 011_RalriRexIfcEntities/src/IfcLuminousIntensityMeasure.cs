/*
 * Stores a double in a RalriRex defined type, setting the Double tag in both constructors and
 * converting implicitly to and from double and to float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcLuminousIntensityMeasure : RalriRexDefinedType
    {
        public IfcLuminousIntensityMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcLuminousIntensityMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        /// <summary>
        /// Each assignment of a double builds a new wrapper, so no instance is shared between
        /// assignments.
        /// </summary>
        public static implicit operator IfcLuminousIntensityMeasure(System.Double value)
        {
            return new IfcLuminousIntensityMeasure(value);
        }

        public static implicit operator System.Double(IfcLuminousIntensityMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcLuminousIntensityMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
