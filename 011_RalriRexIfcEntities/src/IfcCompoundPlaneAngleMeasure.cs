/*
 * Stores a List<long> tagged as LongList. The implicit operators hand over the same list instance
 * rather than a copy, so changes made through either side show in both.
 */
using System.Collections.Generic;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcCompoundPlaneAngleMeasure : RalriRexDefinedType
    {
        public IfcCompoundPlaneAngleMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.LongList;
        }

        public IfcCompoundPlaneAngleMeasure(List<long> value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.LongList;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcCompoundPlaneAngleMeasure(List<long> value)
        {
            return new IfcCompoundPlaneAngleMeasure(value);
        }
        public static implicit operator List<long>(IfcCompoundPlaneAngleMeasure input)
        {
            // Yields null rather than throwing when no list was set, since null casts to any
            // reference type.
            return (List<long>)input.InternalValue;
        }
    }
}
