/*
 * The constructors tag the underlying data as double, and implicit operators let a double become
 * this type and this type become a double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcWarpingConstantMeasure : RalriRexDefinedType
    {
        public IfcWarpingConstantMeasure()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcWarpingConstantMeasure(double value)
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        /// <summary>
        /// Lets code pass a plain number such as 3.5 wherever this type is expected; each
        /// conversion creates a new object.
        /// </summary>
        static public implicit operator IfcWarpingConstantMeasure(double value)
        {
            return new IfcWarpingConstantMeasure(value);
        }

        static public implicit operator double(IfcWarpingConstantMeasure input)
        {
            return (double)input.InternalValue;
        }

        static public implicit operator float(IfcWarpingConstantMeasure input)
        {
            return (float)(double)input.InternalValue;
        }
    }
}
