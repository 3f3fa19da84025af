/*
 * Wraps a double in a RalriRex defined type tagged Double; implicit conversions accept a double
 * and return a double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcModulusOfElasticityMeasure : RalriRexDefinedType
    {
        public IfcModulusOfElasticityMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcModulusOfElasticityMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcModulusOfElasticityMeasure(System.Double value)
        {
            return new IfcModulusOfElasticityMeasure(value);
        }

        public static implicit operator System.Double(IfcModulusOfElasticityMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Large values keep their magnitude as float but lose digits, for example 210000000000
        /// becomes 210000003072.
        /// </summary>
        public static implicit operator float(IfcModulusOfElasticityMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
