/*
 * Wraps a List<long> tagged as LongList. The constructor and both operators keep the same list
 * reference, so changes through either side show in both.
 */
using System.Collections.Generic;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcArcIndex : RalriRexDefinedType
    {
        public IfcArcIndex() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.LongList;
        }

        public IfcArcIndex(List<long> value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.LongList;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcArcIndex(List<long> value)
        {
            return new IfcArcIndex(value);
        }
        public static implicit operator List<long>(IfcArcIndex input)
        {
            // Returns null when no list was stored, because casting null to a reference type
            // succeeds.
            return (List<long>)input.InternalValue;
        }
    }
}
