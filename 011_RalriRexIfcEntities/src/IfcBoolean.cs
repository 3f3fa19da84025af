/*
 * Wraps a bool tagged as Bool, with implicit operators in both directions. The base ToString
 * prints the value as .T. or .F..
 */
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcBoolean : RalriRexDefinedType
    {
        public IfcBoolean() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Bool;
        }

        public IfcBoolean(bool value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Bool;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcBoolean(bool value)
        {
            return new IfcBoolean(value);
        }
        public static implicit operator bool(IfcBoolean input)
        {
            // Unboxing a missing value throws, so read only instances that were created with a
            // value.
            return (bool)input.InternalValue;
        }
    }
}
