/*
 * Wraps a string tagged as String. The implicit operators store and return the text exactly as
 * given, without checking it against any allowed words.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcFontStyle : RalriRexDefinedType
    {
        public IfcFontStyle() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        public IfcFontStyle(string value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcFontStyle(string value)
        {
            return new IfcFontStyle(value);
        }
        public static implicit operator string(IfcFontStyle input)
        {
            // A null wrapper or a missing value converts to null instead of throwing.
            if (input == null || input.InternalValue == null) { return null; }
            return (string)input.InternalValue;
        }
    }
}
