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
    public class IfcShearModulusMeasure : RalriRexDefinedType
    {

        public IfcShearModulusMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcShearModulusMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        /// <summary>
        /// Creates a new instance for each conversion, so assigning 2.0 gives a fresh wrapper
        /// holding 2.0.
        /// </summary>
        public static implicit operator IfcShearModulusMeasure(double value)
        {
            return new IfcShearModulusMeasure(value);
        }

        public static implicit operator double(IfcShearModulusMeasure input)
        {
            // Requires a non-null instance; a null one throws NullReferenceException.
            return (double)(((IfcShearModulusMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcShearModulusMeasure input)
        {
            // Values beyond float range become infinity.
            return (float)(double)(((IfcShearModulusMeasure)(input))).InternalValue;
        }

    }
}
