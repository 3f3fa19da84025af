/*
 * Holds a double in a RalriRexDefinedType tagged Double, with implicit conversions from double and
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
    public class IfcSoundPressureMeasure : RalriRexDefinedType
    {

        public IfcSoundPressureMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcSoundPressureMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        /// <summary>
        /// Every conversion from a double allocates a new instance; assigning 1.5 gives a wrapper
        /// holding 1.5.
        /// </summary>
        public static implicit operator IfcSoundPressureMeasure(double value)
        {
            return new IfcSoundPressureMeasure(value);
        }

        public static implicit operator double(IfcSoundPressureMeasure input)
        {
            return (double)(((IfcSoundPressureMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcSoundPressureMeasure input)
        {
            // Narrowing keeps about seven significant digits, and values past float range become
            // infinity.
            return (float)(double)(((IfcSoundPressureMeasure)(input))).InternalValue;
        }

    }
}
