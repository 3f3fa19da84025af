/*
 * Wraps a double in a RalriRex defined type tagged Double, with implicit conversions from double
 * and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcLuminousIntensityDistributionMeasure : RalriRexDefinedType
    {
        public IfcLuminousIntensityDistributionMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcLuminousIntensityDistributionMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcLuminousIntensityDistributionMeasure(System.Double value)
        {
            return new IfcLuminousIntensityDistributionMeasure(value);
        }

        public static implicit operator System.Double(IfcLuminousIntensityDistributionMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// The float result is the double rounded to single precision, so 1.1 becomes 1.10000002384
        /// and values past about 3.4e38 become infinity.
        /// </summary>
        public static implicit operator float(IfcLuminousIntensityDistributionMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
