/*
 * Holds a warping moment as a double in the defined-type base, with implicit conversions from
 * double and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcWarpingMomentMeasure : RalriRexDefinedType
    {
        public IfcWarpingMomentMeasure()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcWarpingMomentMeasure(double value)
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        static public implicit operator IfcWarpingMomentMeasure(double value)
        {
            return new IfcWarpingMomentMeasure(value);
        }

        /// <summary>
        /// Casts the stored value back to double; a null argument throws a NullReferenceException
        /// when InternalValue is read.
        /// </summary>
        static public implicit operator double(IfcWarpingMomentMeasure input)
        {
            return (double)input.InternalValue;
        }

        static public implicit operator float(IfcWarpingMomentMeasure input)
        {
            return (float)(double)input.InternalValue;
        }
    }
}
