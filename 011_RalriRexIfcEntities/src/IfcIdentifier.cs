/*
 * Wraps a string as a RalriRex defined type tagged String, with implicit conversions in both
 * directions.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcIdentifier : RalriRexDefinedType
    {
        public IfcIdentifier() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }
        public IfcIdentifier(System.String value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
            InternalValue = value;
        }

        public static implicit operator IfcIdentifier(System.String value)
        {
            return new IfcIdentifier(value);
        }

        public static implicit operator System.String(IfcIdentifier input)
        {
            // A null wrapper and a wrapper holding a null value both convert to a null string, so
            // optional identifiers can be converted without a guard.
            if (input == null || input.InternalValue == null)
            {
                return null;
            }
            return (System.String)(input.InternalValue);
        }

    }
}
