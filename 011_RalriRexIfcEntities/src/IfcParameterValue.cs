/*
 * Holds a double inside a RalriRex defined type tagged Double, with implicit conversions from
 * double and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcParameterValue : RalriRexDefinedType
    {
        public IfcParameterValue() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcParameterValue(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcParameterValue(System.Double value)
        {
            return new IfcParameterValue(value);
        }

        /// <summary>
        /// The double conversion returns the stored number unchanged, while the float one below
        /// rounds it, for example 0.3 to about 0.30000001.
        /// </summary>
        public static implicit operator System.Double(IfcParameterValue input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcParameterValue input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
