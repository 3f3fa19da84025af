/*
 * Stores a double as a RalriRex defined type tagged Double, converting implicitly from double and
 * back out to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcMassFlowRateMeasure : RalriRexDefinedType
    {
        public IfcMassFlowRateMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcMassFlowRateMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcMassFlowRateMeasure(System.Double value)
        {
            return new IfcMassFlowRateMeasure(value);
        }

        public static implicit operator System.Double(IfcMassFlowRateMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Converting to float rounds the value and overflows to infinity past about 3.4e38, so
        /// 1e39 becomes PositiveInfinity.
        /// </summary>
        public static implicit operator float(IfcMassFlowRateMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
