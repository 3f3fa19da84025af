/*
 * Wraps a double in a RalriRexDefinedType tagged Double and converts implicitly from double and to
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
    public class IfcTimeMeasure : RalriRexDefinedType
    {

        public IfcTimeMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the Double tag is set before the value is
        /// stored.
        /// </summary>
        public IfcTimeMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcTimeMeasure(double value)
        {
            return new IfcTimeMeasure(value);
        }

        public static implicit operator double(IfcTimeMeasure input)
        {
            return (double)(((IfcTimeMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcTimeMeasure input)
        {
            // Values past float range become infinity, and other values round to float precision.
            return (float)(double)(((IfcTimeMeasure)(input))).InternalValue;
        }

    }
}
