/*
 * Wraps a double in a RalriRexDefinedType tagged Double, with implicit conversions from double and
 * to double or float, so plain numbers can stand in for the type.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcRotationalMassMeasure : RalriRexDefinedType
    {

        public IfcRotationalMassMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcRotationalMassMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcRotationalMassMeasure(double value)
        {
            return new IfcRotationalMassMeasure(value);
        }

        public static implicit operator double(IfcRotationalMassMeasure input)
        {
            // A null instance throws NullReferenceException, since InternalValue is read without a
            // null check.
            return (double)(((IfcRotationalMassMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcRotationalMassMeasure input)
        {
            // For example, 0.1 reads back as about 0.10000000149.
            return (float)(double)(((IfcRotationalMassMeasure)(input))).InternalValue;
        }

    }
}
