/*
 * Keeps a double in a RalriRexDefinedType tagged Double; implicit operators convert from double
 * and to double or float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcTorqueMeasure : RalriRexDefinedType
    {

        public IfcTorqueMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcTorqueMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        /// <summary>
        /// Each conversion from a double allocates a new instance; assigning 12.5 gives a wrapper
        /// holding 12.5.
        /// </summary>
        public static implicit operator IfcTorqueMeasure(double value)
        {
            return new IfcTorqueMeasure(value);
        }

        public static implicit operator double(IfcTorqueMeasure input)
        {
            // A null instance throws NullReferenceException.
            return (double)(((IfcTorqueMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcTorqueMeasure input)
        {
            // Rounds to float precision.
            return (float)(double)(((IfcTorqueMeasure)(input))).InternalValue;
        }

    }
}
