/*
 * Stores a double in a RalriRexDefinedType tagged Double and converts implicitly from double and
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
    public class IfcSpecularExponent : RalriRexDefinedType
    {

        public IfcSpecularExponent()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the tag is set before the value is assigned.
        /// </summary>
        public IfcSpecularExponent(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcSpecularExponent(double value)
        {
            return new IfcSpecularExponent(value);
        }

        public static implicit operator double(IfcSpecularExponent input)
        {
            return (double)(((IfcSpecularExponent)(input))).InternalValue;
        }



        public static implicit operator float(IfcSpecularExponent input)
        {
            // Values beyond float range become infinity; other values round to float precision.
            return (float)(double)(((IfcSpecularExponent)(input))).InternalValue;
        }

    }
}
