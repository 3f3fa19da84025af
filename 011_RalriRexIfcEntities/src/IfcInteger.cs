/*
 * Wraps a 64-bit integer as a RalriRex defined type tagged Long, converting implicitly from long
 * and back to long or short.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcInteger : RalriRexDefinedType
    {
        public IfcInteger() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
        }
        public IfcInteger(System.Int64 value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
            InternalValue = value;
        }

        public static implicit operator IfcInteger(System.Int64 value)
        {
            return new IfcInteger(value);
        }

        public static implicit operator System.Int64(IfcInteger input)
        {
            return (System.Int64)(input.InternalValue);
        }

        /// <summary>
        /// In an unchecked context the short conversion keeps only the low 16 bits, so 70000
        /// becomes 4464 and 40000 becomes -25536.
        /// </summary>
        public static implicit operator short(IfcInteger input)
        {
            return (short)(System.Int64)(input.InternalValue); ;
        }

    }
}
