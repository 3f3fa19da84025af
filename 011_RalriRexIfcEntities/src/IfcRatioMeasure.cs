/*
 * Wraps a double in a RalriRexDefinedType tagged Double and offers implicit conversion from double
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
    public class IfcRatioMeasure : RalriRexDefinedType
    {

        public IfcRatioMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcRatioMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        /// <summary>
        /// Every conversion from double creates a new instance; for example, assigning 0.25 gives a
        /// wrapper holding 0.25.
        /// </summary>
        public static implicit operator IfcRatioMeasure(double value)
        {
            return new IfcRatioMeasure(value);
        }

        public static implicit operator double(IfcRatioMeasure input)
        {
            // A null input throws NullReferenceException.
            return (double)(((IfcRatioMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcRatioMeasure input)
        {
            // Narrowing to float drops digits past float precision.
            return (float)(double)(((IfcRatioMeasure)(input))).InternalValue;
        }

    }
}
