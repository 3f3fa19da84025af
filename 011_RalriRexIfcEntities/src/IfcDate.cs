/*
 * Wraps a string tagged as String. The constructor and implicit operators store and return the
 * text as given, without parsing or checking its format.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcDate : RalriRexDefinedType
    {
        public IfcDate() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        public IfcDate(string value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcDate(string value)
        {
            return new IfcDate(value);
        }
        public static implicit operator string(IfcDate input)
        {
            // The guard makes a null wrapper convert to null instead of throwing; an unset value
            // also yields null.
            if (input == null || input.InternalValue == null) { return null; }
            return (string)input.InternalValue;
        }
    }
}
