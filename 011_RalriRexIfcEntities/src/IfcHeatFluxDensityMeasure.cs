/*
 * Holds a double in a RalriRex defined type whose UnderlayingDataType is Double, converting
 * implicitly from double and back to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcHeatFluxDensityMeasure : RalriRexDefinedType
    {
        public IfcHeatFluxDensityMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcHeatFluxDensityMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcHeatFluxDensityMeasure(System.Double value)
        {
            return new IfcHeatFluxDensityMeasure(value);
        }

        public static implicit operator System.Double(IfcHeatFluxDensityMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// The float result is rounded from the double, so 0.1 comes back as about 0.100000001, and
        /// magnitudes above float range become infinity.
        /// </summary>
        public static implicit operator float(IfcHeatFluxDensityMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
