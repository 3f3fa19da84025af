/*
 * Wraps a System.Numerics.Complex value tagged as Complex, with implicit operators in both
 * directions. The base ToString cannot format this payload.
 */
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcComplexNumber : RalriRexDefinedType
    {
        public IfcComplexNumber() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Complex;
        }

        public IfcComplexNumber(Complex value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Complex;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcComplexNumber(Complex value)
        {
            return new IfcComplexNumber(value);
        }
        public static implicit operator Complex(IfcComplexNumber input)
        {
            // Complex is a struct, so a wrapper created without a value throws when unboxed here.
            return (Complex)input.InternalValue;
        }
    }
}
