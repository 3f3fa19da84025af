/*
 * Keeps a double in a RalriRexDefinedType tagged Double, with implicit conversions from double and
 * to double or float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcSolidAngleMeasure : RalriRexDefinedType
    {

        public IfcSolidAngleMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the tag is set before the value.
        /// </summary>
        public IfcSolidAngleMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcSolidAngleMeasure(double value)
        {
            return new IfcSolidAngleMeasure(value);
        }

        public static implicit operator double(IfcSolidAngleMeasure input)
        {
            return (double)(((IfcSolidAngleMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcSolidAngleMeasure input)
        {
            // Float narrowing rounds, so 0.1 becomes about 0.10000000149, and it overflows to
            // infinity beyond float range.
            return (float)(double)(((IfcSolidAngleMeasure)(input))).InternalValue;
        }

    }
}
