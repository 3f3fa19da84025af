/*
 * Wraps a double as a typed measure, with implicit conversions to and from double and to float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcVolumeMeasure : RalriRexDefinedType
    {
        public IfcVolumeMeasure()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcVolumeMeasure(double value)
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        static public implicit operator IfcVolumeMeasure(double value)
        {
            return new IfcVolumeMeasure(value);
        }

        static public implicit operator double(IfcVolumeMeasure input)
        {
            return (double)input.InternalValue;
        }

        static public implicit operator float(IfcVolumeMeasure input)
        {
            // Narrows through double first, so 0.1 becomes about 0.100000001 as a float; a null
            // input throws a NullReferenceException when InternalValue is read.
            return (float)(double)input.InternalValue;
        }
    }
}
