/*
 * Wraps a string tagged as String. The text passes through the constructor and operators
 * unchanged, so a numeric weight would also be kept as text.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcFontWeight : RalriRexDefinedType
    {
        public IfcFontWeight() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        public IfcFontWeight(string value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcFontWeight(string value)
        {
            return new IfcFontWeight(value);
        }
        public static implicit operator string(IfcFontWeight input)
        {
            // Null input and an unset payload both yield null here, rather than an exception.
            if (input == null || input.InternalValue == null) { return null; }
            return (string)input.InternalValue;
        }
    }
}
