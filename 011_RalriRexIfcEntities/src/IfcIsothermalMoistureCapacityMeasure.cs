/*
 * Stores a double-valued measure as a RalriRex defined type tagged Double, so plain numbers can be
 * assigned directly and read back as double or float through implicit conversions.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcIsothermalMoistureCapacityMeasure : RalriRexDefinedType
    {
        public IfcIsothermalMoistureCapacityMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one also stores the number, so the instance
        /// is ready to convert back out.
        /// </summary>
        public IfcIsothermalMoistureCapacityMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcIsothermalMoistureCapacityMeasure(System.Double value)
        {
            return new IfcIsothermalMoistureCapacityMeasure(value);
        }

        public static implicit operator System.Double(IfcIsothermalMoistureCapacityMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcIsothermalMoistureCapacityMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
