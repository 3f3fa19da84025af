/*
 * Stores a double tagged as Double. Implicit operators convert plain doubles to the wrapper, and
 * back to double or float.
 */
using System;
using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcDynamicViscosityMeasure : RalriRexDefinedType
    {
        public IfcDynamicViscosityMeasure() 
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcDynamicViscosityMeasure(double value)
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            this.InternalValue = value;
        }

        // implicit Conversions:
        public static implicit operator IfcDynamicViscosityMeasure(double value)
        {
            return new IfcDynamicViscosityMeasure(value);
        }
        public static implicit operator double(IfcDynamicViscosityMeasure input)
        {
            // Throws when no value was stored, because null cannot unbox to double.
            return (double)input.InternalValue;
        }
        public static implicit operator float(IfcDynamicViscosityMeasure input)
        {
            // Unboxes as double before narrowing, since a boxed double cannot unbox straight to
            // float; digits past about seven significant places are lost.
            return (float)(double)input.InternalValue;
        }
    }
}
