/*
 * Stores a double in a RalriRexDefinedType tagged Double and exposes implicit conversions from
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
    public class IfcPowerMeasure : RalriRexDefinedType
    {

        public IfcPowerMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the tag is set before the value.
        /// </summary>
        public IfcPowerMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcPowerMeasure(double value)
        {
            return new IfcPowerMeasure(value);
        }

        public static implicit operator double(IfcPowerMeasure input)
        {
            return (double)(((IfcPowerMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcPowerMeasure input)
        {
            // Float conversion keeps only about seven significant digits and gives infinity past
            // float range.
            return (float)(double)(((IfcPowerMeasure)(input))).InternalValue;
        }

    }
}
