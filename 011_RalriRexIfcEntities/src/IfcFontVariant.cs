/*
 * Holds text tagged as String. Implicit operators convert between the wrapper and a plain string,
 * with no check on the allowed values.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcFontVariant : RalriRexDefinedType
    {
        public IfcFontVariant() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        public IfcFontVariant(string value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcFontVariant(string value)
        {
            return new IfcFontVariant(value);
        }
        public static implicit operator string(IfcFontVariant input)
        {
            // The guard returns null for a null wrapper, so optional attributes can convert
            // without a NullReferenceException.
            if (input == null || input.InternalValue == null) { return null; }
            return (string)input.InternalValue;
        }
    }
}
