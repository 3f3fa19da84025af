/*
 * Wraps a list of 64-bit integers as a RalriRex defined type tagged LongList, with implicit
 * conversions between the wrapper and List<long>.
 */
using System;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    public class IfcLineIndex : RalriRexDefinedType
    {
        public IfcLineIndex() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.LongList;
        }
        public IfcLineIndex(System.Collections.Generic.List<System.Int64> value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.LongList;
            InternalValue = value;
        }

        public static implicit operator IfcLineIndex(System.Collections.Generic.List<System.Int64> value)
        {
            return new IfcLineIndex(value);
        }

        /// <summary>
        /// Reads InternalValue without a null check, so a null IfcLineIndex throws, and a wrapper
        /// built with the parameterless constructor returns whatever InternalValue the base class
        /// holds.
        /// </summary>
        public static implicit operator System.Collections.Generic.List<System.Int64>(IfcLineIndex input)
        {
            return (System.Collections.Generic.List<System.Int64>)(input.InternalValue);
        }

    }
}
