/*
 * Keeps a double in a RalriRexDefinedType tagged Double and converts implicitly from double and to
 * double or float, so plain numbers can stand in for it.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcTemperatureRateOfChangeMeasure : RalriRexDefinedType
    {

        public IfcTemperatureRateOfChangeMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the tag is set before the value.
        /// </summary>
        public IfcTemperatureRateOfChangeMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcTemperatureRateOfChangeMeasure(double value)
        {
            return new IfcTemperatureRateOfChangeMeasure(value);
        }

        public static implicit operator double(IfcTemperatureRateOfChangeMeasure input)
        {
            // A null instance throws NullReferenceException.
            return (double)(((IfcTemperatureRateOfChangeMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcTemperatureRateOfChangeMeasure input)
        {
            // The value 0.1 comes back as about 0.10000000149.
            return (float)(double)(((IfcTemperatureRateOfChangeMeasure)(input))).InternalValue;
        }

    }
}
