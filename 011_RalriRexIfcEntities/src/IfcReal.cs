/*
 * Stores a double in a RalriRexDefinedType tagged Double and converts implicitly between it and
 * double, and to float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcReal : RalriRexDefinedType
    {

        public IfcReal()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the Double tag is set before the value is
        /// stored.
        /// </summary>
        public IfcReal(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcReal(double value)
        {
            return new IfcReal(value);
        }

        public static implicit operator double(IfcReal input)
        {
            return (double)(((IfcReal)(input))).InternalValue;
        }



        public static implicit operator float(IfcReal input)
        {
            // Values past float range become infinity.
            return (float)(double)(((IfcReal)(input))).InternalValue;
        }

    }
}
