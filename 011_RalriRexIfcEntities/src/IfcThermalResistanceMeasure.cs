/*
 * Keeps a double in a RalriRexDefinedType tagged Double and converts implicitly from double and to
 * double or float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcThermalResistanceMeasure : RalriRexDefinedType
    {

        public IfcThermalResistanceMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the tag is set before the value.
        /// </summary>
        public IfcThermalResistanceMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcThermalResistanceMeasure(double value)
        {
            return new IfcThermalResistanceMeasure(value);
        }

        public static implicit operator double(IfcThermalResistanceMeasure input)
        {
            // A null instance throws NullReferenceException, since InternalValue is read without a
            // check.
            return (double)(((IfcThermalResistanceMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcThermalResistanceMeasure input)
        {
            // Values beyond float range become infinity.
            return (float)(double)(((IfcThermalResistanceMeasure)(input))).InternalValue;
        }

    }
}
