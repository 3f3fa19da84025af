/*
 * Wraps a double in a RalriRexDefinedType tagged Double; implicit operators build a new instance
 * from a double and return the stored value as double or float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcSoundPressureLevelMeasure : RalriRexDefinedType
    {

        public IfcSoundPressureLevelMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the tag precedes the value.
        /// </summary>
        public IfcSoundPressureLevelMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcSoundPressureLevelMeasure(double value)
        {
            return new IfcSoundPressureLevelMeasure(value);
        }

        public static implicit operator double(IfcSoundPressureLevelMeasure input)
        {
            // A null instance throws NullReferenceException.
            return (double)(((IfcSoundPressureLevelMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcSoundPressureLevelMeasure input)
        {
            // Beyond float range the result is infinity.
            return (float)(double)(((IfcSoundPressureLevelMeasure)(input))).InternalValue;
        }

    }
}
