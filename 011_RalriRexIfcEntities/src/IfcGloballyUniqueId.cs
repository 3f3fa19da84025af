/*
 * Holds an identifier string tagged as String. The constructor and operators store it as given,
 * without checking its length or characters.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcGloballyUniqueId : RalriRexDefinedType
    {
        public IfcGloballyUniqueId() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        public IfcGloballyUniqueId(string value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcGloballyUniqueId(string value)
        {
            return new IfcGloballyUniqueId(value);
        }
        public static implicit operator string(IfcGloballyUniqueId input)
        {
            // A null wrapper or an unset identifier converts to null, so callers must handle null
            // instead of catching an exception.
            if (input == null || input.InternalValue == null) { return null; }
            return (string)input.InternalValue;
        }
    }
}
