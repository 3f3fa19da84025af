/*
 * Wraps a nullable bool as a RalriRex defined type tagged Logical, so true, false and null are the
 * three storable states.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcLogical : RalriRexDefinedType
    {
        public IfcLogical() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Logical;
        }
        public IfcLogical(System.Nullable<Boolean> value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Logical;
            InternalValue = value;
        }

        public static implicit operator IfcLogical(System.Nullable<Boolean> value)
        {
            return new IfcLogical(value);
        }

        /// <summary>
        /// Unlike the string wrappers, this conversion does not check for a null wrapper and throws
        /// NullReferenceException on one.
        /// </summary>
        public static implicit operator System.Nullable<Boolean>(IfcLogical input)
        {
            return (System.Nullable<Boolean>)(input.InternalValue);
        }

    }
}
