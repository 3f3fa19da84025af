/*
 * Tags its value as String, while the constructor and implicit operators take and return a bool.
 * Because the boxed value is a bool, the base ToString renders it as .T. or .F..
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcBoxAlignment : RalriRexDefinedType
    {
        public IfcBoxAlignment() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        public IfcBoxAlignment(bool value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcBoxAlignment(bool value)
        {
            return new IfcBoxAlignment(value);
        }
        public static implicit operator bool(IfcBoxAlignment input)
        {
            // Throws if the wrapper holds no value, since null cannot unbox to bool.
            return (bool)input.InternalValue;
        }
    }
}
