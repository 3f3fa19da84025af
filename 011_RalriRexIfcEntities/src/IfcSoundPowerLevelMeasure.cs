/*
 * Holds a double in a RalriRexDefinedType tagged Double; callers assign a double directly and read
 * a double or float back through the implicit operators.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcSoundPowerLevelMeasure : RalriRexDefinedType
    {

        public IfcSoundPowerLevelMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcSoundPowerLevelMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcSoundPowerLevelMeasure(double value)
        {
            return new IfcSoundPowerLevelMeasure(value);
        }

        public static implicit operator double(IfcSoundPowerLevelMeasure input)
        {
            // A null instance throws NullReferenceException, since no null check comes before the
            // read.
            return (double)(((IfcSoundPowerLevelMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcSoundPowerLevelMeasure input)
        {
            // Values past float range become infinity, and digits beyond float precision are lost.
            return (float)(double)(((IfcSoundPowerLevelMeasure)(input))).InternalValue;
        }

    }
}
