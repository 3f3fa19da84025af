/*
 * Wraps free text tagged as String. The implicit operators convert between the wrapper and a plain
 * string without changing the text.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcDescriptiveMeasure : RalriRexDefinedType
    {
        public IfcDescriptiveMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        public IfcDescriptiveMeasure(string value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcDescriptiveMeasure(string value)
        {
            return new IfcDescriptiveMeasure(value);
        }
        public static implicit operator string(IfcDescriptiveMeasure input)
        {
            // Converting a null wrapper or an empty payload gives null rather than a
            // NullReferenceException.
            if (input == null || input.InternalValue == null) { return null; }
            return (string)input.InternalValue;
        }
    }
}
