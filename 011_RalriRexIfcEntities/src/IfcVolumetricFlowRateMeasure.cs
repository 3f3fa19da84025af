/*
 * Stores a flow-rate value as a double inside the defined-type base and converts implicitly
 * between this type, double and float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcVolumetricFlowRateMeasure : RalriRexDefinedType
    {
        public IfcVolumetricFlowRateMeasure()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Sets the data type tag before the value; the parameterless constructor sets only the tag
        /// and leaves the value unassigned.
        /// </summary>
        public IfcVolumetricFlowRateMeasure(double value)
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        static public implicit operator IfcVolumetricFlowRateMeasure(double value)
        {
            return new IfcVolumetricFlowRateMeasure(value);
        }

        static public implicit operator double(IfcVolumetricFlowRateMeasure input)
        {
            return (double)input.InternalValue;
        }

        static public implicit operator float(IfcVolumetricFlowRateMeasure input)
        {
            return (float)(double)input.InternalValue;
        }
    }
}
