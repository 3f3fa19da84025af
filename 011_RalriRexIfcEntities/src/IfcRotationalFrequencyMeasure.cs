/*
 * Holds a double in a RalriRexDefinedType tagged Double; the implicit operators turn a double into
 * a new instance and an instance back into a double or float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcRotationalFrequencyMeasure : RalriRexDefinedType
    {

        public IfcRotationalFrequencyMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the tag is set before InternalValue.
        /// </summary>
        public IfcRotationalFrequencyMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcRotationalFrequencyMeasure(double value)
        {
            return new IfcRotationalFrequencyMeasure(value);
        }

        public static implicit operator double(IfcRotationalFrequencyMeasure input)
        {
            return (double)(((IfcRotationalFrequencyMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcRotationalFrequencyMeasure input)
        {
            // Rounds to float precision, and values beyond float range become infinity.
            return (float)(double)(((IfcRotationalFrequencyMeasure)(input))).InternalValue;
        }

    }
}
