/*
 * Holds a string tagged as String. Implicit operators convert between the wrapper and raw text,
 * with no parsing or format checks.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcDateTime : RalriRexDefinedType
    {
        public IfcDateTime() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        public IfcDateTime(string value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcDateTime(string value)
        {
            return new IfcDateTime(value);
        }
        public static implicit operator string(IfcDateTime input)
        {
            // Both a null wrapper and a wrapper without a value produce null here rather than an
            // exception.
            if (input == null || input.InternalValue == null) { return null; }
            return (string)input.InternalValue;
        }
    }
}
