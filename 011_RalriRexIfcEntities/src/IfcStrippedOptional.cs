/*
 * Wraps a bool tagged as Bool, with implicit operators in both directions; the base ToString
 * prints it as .T. or .F..
 */
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcStrippedOptional : RalriRexDefinedType
    {
        public IfcStrippedOptional() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Bool;
        }

        public IfcStrippedOptional(bool value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Bool;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcStrippedOptional(bool value)
        {
            return new IfcStrippedOptional(value);
        }
        public static implicit operator bool(IfcStrippedOptional input)
        {
            // Throws when the wrapper was created without a value, because null cannot unbox to
            // bool.
            return (bool)input.InternalValue;
        }
    }
}
