/*
 * Holds a double in a RalriRexDefinedType tagged Double; implicit operators take a double in and
 * give a double or float out.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcThermalAdmittanceMeasure : RalriRexDefinedType
    {

        public IfcThermalAdmittanceMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the tag is set before InternalValue.
        /// </summary>
        public IfcThermalAdmittanceMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcThermalAdmittanceMeasure(double value)
        {
            return new IfcThermalAdmittanceMeasure(value);
        }

        public static implicit operator double(IfcThermalAdmittanceMeasure input)
        {
            // A null instance throws NullReferenceException.
            return (double)(((IfcThermalAdmittanceMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcThermalAdmittanceMeasure input)
        {
            // Rounds to float precision, and values past float range become infinity.
            return (float)(double)(((IfcThermalAdmittanceMeasure)(input))).InternalValue;
        }

    }
}
