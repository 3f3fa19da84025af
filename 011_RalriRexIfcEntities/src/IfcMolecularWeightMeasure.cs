/*
 * Wraps a double in a RalriRex defined type tagged Double, with implicit conversions from double
 * and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcMolecularWeightMeasure : RalriRexDefinedType
    {
        public IfcMolecularWeightMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcMolecularWeightMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcMolecularWeightMeasure(System.Double value)
        {
            return new IfcMolecularWeightMeasure(value);
        }

        public static implicit operator System.Double(IfcMolecularWeightMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Rounds the double to float, so 18.015 comes back as about 18.0149994; a null input
        /// throws NullReferenceException.
        /// </summary>
        public static implicit operator float(IfcMolecularWeightMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
