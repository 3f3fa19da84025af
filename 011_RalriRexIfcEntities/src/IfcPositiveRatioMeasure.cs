/*
 * Wraps a double in a RalriRexDefinedType tagged Double, with implicit conversions in both
 * directions between the wrapper and double.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcPositiveRatioMeasure : RalriRexDefinedType
    {

        public IfcPositiveRatioMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcPositiveRatioMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        /// <summary>
        /// Each conversion from double allocates a new instance, so assigning 0.5 yields a fresh
        /// wrapper holding 0.5.
        /// </summary>
        public static implicit operator IfcPositiveRatioMeasure(double value)
        {
            return new IfcPositiveRatioMeasure(value);
        }

        public static implicit operator double(IfcPositiveRatioMeasure input)
        {
            return (double)(((IfcPositiveRatioMeasure)(input))).InternalValue;
        }

    }
}
