/*
 * Stores a double in a RalriRexDefinedType tagged Double, with implicit conversions from double
 * and to double or float, so plain numbers can be passed directly.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcThermalConductivityMeasure : RalriRexDefinedType
    {

        public IfcThermalConductivityMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcThermalConductivityMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        /// <summary>
        /// Every conversion allocates a new instance; assigning 0.04 yields a wrapper holding 0.04.
        /// </summary>
        public static implicit operator IfcThermalConductivityMeasure(double value)
        {
            return new IfcThermalConductivityMeasure(value);
        }

        public static implicit operator double(IfcThermalConductivityMeasure input)
        {
            return (double)(((IfcThermalConductivityMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcThermalConductivityMeasure input)
        {
            // For instance, 0.1 reads back as about 0.10000000149.
            return (float)(double)(((IfcThermalConductivityMeasure)(input))).InternalValue;
        }

    }
}
