/*
 * Holds a double in a RalriRexDefinedType tagged Double and converts implicitly from double and to
 * double or float, so callers can pass plain numbers wherever this type is expected.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcPositiveLengthMeasure : RalriRexDefinedType
    {

        public IfcPositiveLengthMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcPositiveLengthMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcPositiveLengthMeasure(double value)
        {
            return new IfcPositiveLengthMeasure(value);
        }

        public static implicit operator double(IfcPositiveLengthMeasure input)
        {
            return (double)(((IfcPositiveLengthMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcPositiveLengthMeasure input)
        {
            // Narrows to float: 0.1 comes back as about 0.10000000149, and values beyond float
            // range turn into infinity.
            return (float)(double)(((IfcPositiveLengthMeasure)(input))).InternalValue;
        }

    }
}
