/*
 * Tags its value as Binary while the constructor and implicit operators store and return it as a
 * double.
 */
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcBinary : RalriRexDefinedType
    {
        public IfcBinary() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Binary;
        }

        public IfcBinary(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Binary;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcBinary(double value)
        {
            return new IfcBinary(value);
        }
        public static implicit operator double(IfcBinary input)
        {
            // Throws when the instance was built without a value, because null cannot unbox to
            // double.
            return (double)input.InternalValue;
        }
    }
}
