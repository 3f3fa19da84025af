/*
 * Holds a double in a RalriRexDefinedType tagged Double; the implicit operators wrap a double in a
 * new instance and unwrap it as a double or float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcTemperatureGradientMeasure : RalriRexDefinedType
    {

        public IfcTemperatureGradientMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the Double tag is already set when the
        /// value is stored.
        /// </summary>
        public IfcTemperatureGradientMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcTemperatureGradientMeasure(double value)
        {
            return new IfcTemperatureGradientMeasure(value);
        }

        public static implicit operator double(IfcTemperatureGradientMeasure input)
        {
            return (double)(((IfcTemperatureGradientMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcTemperatureGradientMeasure input)
        {
            // Values past float range become infinity.
            return (float)(double)(((IfcTemperatureGradientMeasure)(input))).InternalValue;
        }

    }
}
