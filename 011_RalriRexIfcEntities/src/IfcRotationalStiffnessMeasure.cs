/*
 * Keeps a double in a RalriRexDefinedType tagged Double; implicit operators convert from double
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
    public class IfcRotationalStiffnessMeasure : RalriRexDefinedType
    {

        public IfcRotationalStiffnessMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the Double tag is set before the value is
        /// assigned.
        /// </summary>
        public IfcRotationalStiffnessMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcRotationalStiffnessMeasure(double value)
        {
            // Each assignment from a double, such as 3.5, allocates a new instance holding 3.5.
            return new IfcRotationalStiffnessMeasure(value);
        }

        public static implicit operator double(IfcRotationalStiffnessMeasure input)
        {
            return (double)(((IfcRotationalStiffnessMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcRotationalStiffnessMeasure input)
        {
            return (float)(double)(((IfcRotationalStiffnessMeasure)(input))).InternalValue;
        }

    }
}
