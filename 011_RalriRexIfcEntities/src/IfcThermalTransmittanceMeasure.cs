/*
 * Holds a double in a RalriRexDefinedType tagged Double; implicit operators let a double be
 * assigned directly and read back as double or float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcThermalTransmittanceMeasure : RalriRexDefinedType
    {

        public IfcThermalTransmittanceMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcThermalTransmittanceMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        /// <summary>
        /// Each conversion allocates a new instance, so assigning 0.3 gives a fresh wrapper holding
        /// 0.3.
        /// </summary>
        public static implicit operator IfcThermalTransmittanceMeasure(double value)
        {
            return new IfcThermalTransmittanceMeasure(value);
        }

        public static implicit operator double(IfcThermalTransmittanceMeasure input)
        {
            return (double)(((IfcThermalTransmittanceMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcThermalTransmittanceMeasure input)
        {
            // Rounds to float precision, so 0.1 becomes about 0.10000000149.
            return (float)(double)(((IfcThermalTransmittanceMeasure)(input))).InternalValue;
        }

    }
}
