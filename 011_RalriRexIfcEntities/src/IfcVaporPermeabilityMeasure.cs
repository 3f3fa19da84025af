/*
 * Holds a double in a RalriRexDefinedType tagged Double, with implicit conversions from double and
 * to double or float, so plain numbers can be used directly.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcVaporPermeabilityMeasure : RalriRexDefinedType
    {

        public IfcVaporPermeabilityMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the tag is set before InternalValue.
        /// </summary>
        public IfcVaporPermeabilityMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcVaporPermeabilityMeasure(double value)
        {
            return new IfcVaporPermeabilityMeasure(value);
        }

        public static implicit operator double(IfcVaporPermeabilityMeasure input)
        {
            // A null input throws NullReferenceException.
            return (double)(((IfcVaporPermeabilityMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcVaporPermeabilityMeasure input)
        {
            // Beyond float range the result is infinity.
            return (float)(double)(((IfcVaporPermeabilityMeasure)(input))).InternalValue;
        }

    }
}
