/*
 * Wraps a double in the shared defined-type base, tagged as Double. The value constructor and the
 * implicit operators pass numbers in and out unchanged, with no unit handling.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcAbsorbedDoseMeasure : RalriRexDefinedType
    {
        public IfcAbsorbedDoseMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcAbsorbedDoseMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcAbsorbedDoseMeasure(double value)
        {
            return new IfcAbsorbedDoseMeasure(value);
        }
        public static implicit operator double(IfcAbsorbedDoseMeasure input)
        {
            // Unboxing needs a stored double. An instance from the parameterless constructor holds
            // null, so this throws.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcAbsorbedDoseMeasure input)
        {
            // Rounds to the nearest float, keeping about seven significant digits; magnitudes
            // beyond float range become infinity.
            return (float)(double)input.InternalValue;
        }
    }
}
