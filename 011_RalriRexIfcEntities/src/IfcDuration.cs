/*
 * Holds a string tagged as String. The implicit operators pass the text through unchanged, with no
 * parsing of its content.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcDuration : RalriRexDefinedType
    {
        public IfcDuration() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        public IfcDuration(string value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcDuration(string value)
        {
            return new IfcDuration(value);
        }
        public static implicit operator string(IfcDuration input)
        {
            // The null guard lets a null wrapper or an unset value convert to null instead of
            // throwing.
            if (input == null || input.InternalValue == null) { return null; }
            return (string)input.InternalValue;
        }
    }
}
