/*
 * Wraps a double in a RalriRexDefinedType tagged Double; the implicit operators create a new
 * instance from a double and read it back as double or float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcThermalExpansionCoefficientMeasure : RalriRexDefinedType
    {

        public IfcThermalExpansionCoefficientMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the Double tag is set before the value is
        /// stored.
        /// </summary>
        public IfcThermalExpansionCoefficientMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcThermalExpansionCoefficientMeasure(double value)
        {
            return new IfcThermalExpansionCoefficientMeasure(value);
        }

        public static implicit operator double(IfcThermalExpansionCoefficientMeasure input)
        {
            // A null input throws NullReferenceException.
            return (double)(((IfcThermalExpansionCoefficientMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcThermalExpansionCoefficientMeasure input)
        {
            // The float result keeps only about seven significant digits.
            return (float)(double)(((IfcThermalExpansionCoefficientMeasure)(input))).InternalValue;
        }

    }
}
