/*
 * Wraps a double in a RalriRexDefinedType tagged Double, with implicit conversion from double and
 * to double or float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcSpecularRoughness : RalriRexDefinedType
    {

        public IfcSpecularRoughness()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        public IfcSpecularRoughness(double value)
            : this()
        {
            this.InternalValue = value;
        }

        /// <summary>
        /// Each conversion allocates a new instance; assigning 0.3 yields a wrapper holding 0.3.
        /// </summary>
        public static implicit operator IfcSpecularRoughness(double value)
        {
            return new IfcSpecularRoughness(value);
        }

        public static implicit operator double(IfcSpecularRoughness input)
        {
            // A null instance throws NullReferenceException, because InternalValue is read
            // directly.
            return (double)(((IfcSpecularRoughness)(input))).InternalValue;
        }



        public static implicit operator float(IfcSpecularRoughness input)
        {
            // Narrowing rounds to float precision.
            return (float)(double)(((IfcSpecularRoughness)(input))).InternalValue;
        }

    }
}
