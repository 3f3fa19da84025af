/*
 * Wraps a double in a RalriRex defined type tagged Double, with implicit conversions from double
 * and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcMassDensityMeasure : RalriRexDefinedType
    {
        public IfcMassDensityMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        /// <summary>
        /// Both this constructor and the parameterless one set the same tag, so instances made
        /// either way report Double.
        /// </summary>
        public IfcMassDensityMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcMassDensityMeasure(System.Double value)
        {
            return new IfcMassDensityMeasure(value);
        }

        public static implicit operator System.Double(IfcMassDensityMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcMassDensityMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
