/*
 * Stores a double in a RalriRexDefinedType tagged Double and converts implicitly from double and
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
    public class IfcSoundPowerMeasure : RalriRexDefinedType
    {

        public IfcSoundPowerMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the Double tag is set before the value is
        /// stored.
        /// </summary>
        public IfcSoundPowerMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcSoundPowerMeasure(double value)
        {
            return new IfcSoundPowerMeasure(value);
        }

        public static implicit operator double(IfcSoundPowerMeasure input)
        {
            return (double)(((IfcSoundPowerMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcSoundPowerMeasure input)
        {
            // Rounds to float precision, so 0.1 reads back as about 0.10000000149.
            return (float)(double)(((IfcSoundPowerMeasure)(input))).InternalValue;
        }

    }
}
