/*
 * Stores a double inside a RalriRexDefinedType tagged Double and lets it convert implicitly from
 * double and to double or float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcSectionModulusMeasure : RalriRexDefinedType
    {

        public IfcSectionModulusMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcSectionModulusMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcSectionModulusMeasure(double value)
        {
            return new IfcSectionModulusMeasure(value);
        }

        public static implicit operator double(IfcSectionModulusMeasure input)
        {
            // A null input throws NullReferenceException, because InternalValue is read directly.
            return (double)(((IfcSectionModulusMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcSectionModulusMeasure input)
        {
            // Narrowing to float keeps about seven significant digits, and values beyond float
            // range become infinity.
            return (float)(double)(((IfcSectionModulusMeasure)(input))).InternalValue;
        }

    }
}
