/*
 * Keeps a double inside a RalriRexDefinedType tagged Double; implicit operators let a double
 * become an instance and an instance become a double or float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcPressureMeasure : RalriRexDefinedType
    {

        public IfcPressureMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcPressureMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcPressureMeasure(double value)
        {
            return new IfcPressureMeasure(value);
        }

        public static implicit operator double(IfcPressureMeasure input)
        {
            // Requires a non-null instance; a null input throws NullReferenceException.
            return (double)(((IfcPressureMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcPressureMeasure input)
        {
            // Large values such as 1e39 exceed float range and become infinity.
            return (float)(double)(((IfcPressureMeasure)(input))).InternalValue;
        }

    }
}
