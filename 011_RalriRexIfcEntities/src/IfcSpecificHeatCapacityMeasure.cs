/*
 * Keeps a double in a RalriRexDefinedType tagged Double; implicit operators accept a double and
 * yield a double or float, so plain numbers can be used in its place.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcSpecificHeatCapacityMeasure : RalriRexDefinedType
    {

        public IfcSpecificHeatCapacityMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the Double tag is set before InternalValue.
        /// </summary>
        public IfcSpecificHeatCapacityMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcSpecificHeatCapacityMeasure(double value)
        {
            return new IfcSpecificHeatCapacityMeasure(value);
        }

        public static implicit operator double(IfcSpecificHeatCapacityMeasure input)
        {
            // A null input throws NullReferenceException.
            return (double)(((IfcSpecificHeatCapacityMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcSpecificHeatCapacityMeasure input)
        {
            // As a float, 0.1 becomes about 0.10000000149.
            return (float)(double)(((IfcSpecificHeatCapacityMeasure)(input))).InternalValue;
        }

    }
}
