/*
 * Wraps a string label in a RalriRex defined type tagged String, with implicit conversions to and
 * from string.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcLabel : RalriRexDefinedType
    {
        public IfcLabel() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }
        public IfcLabel(System.String value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
            InternalValue = value;
        }

        public static implicit operator IfcLabel(System.String value)
        {
            return new IfcLabel(value);
        }

        public static implicit operator System.String(IfcLabel input)
        {
            // Returns null both for a null IfcLabel and for one whose InternalValue is null,
            // avoiding a NullReferenceException on optional labels.
            if (input == null || input.InternalValue == null)
            {
                return null;
            }
            return (System.String)(input.InternalValue);
        }

    }
}
