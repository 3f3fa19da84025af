/*
 * Stores a double in a RalriRexDefinedType tagged Double and converts implicitly from double and
 * to double or float, so plain numbers can stand in for it.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcThermodynamicTemperatureMeasure : RalriRexDefinedType
    {

        public IfcThermodynamicTemperatureMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the Double tag is set before the value.
        /// </summary>
        public IfcThermodynamicTemperatureMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcThermodynamicTemperatureMeasure(double value)
        {
            return new IfcThermodynamicTemperatureMeasure(value);
        }

        public static implicit operator double(IfcThermodynamicTemperatureMeasure input)
        {
            // A null input throws NullReferenceException.
            return (double)(((IfcThermodynamicTemperatureMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcThermodynamicTemperatureMeasure input)
        {
            // Past float range the result is infinity.
            return (float)(double)(((IfcThermodynamicTemperatureMeasure)(input))).InternalValue;
        }

    }
}
