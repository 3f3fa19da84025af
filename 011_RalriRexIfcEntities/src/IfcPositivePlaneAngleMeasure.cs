/*
 * Wraps a double in a RalriRexDefinedType tagged Double; implicit operators build a new instance
 * from any double and read the stored value back as double or float.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcPositivePlaneAngleMeasure : RalriRexDefinedType
    {

        public IfcPositivePlaneAngleMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the Double tag is already set when the
        /// value is stored.
        /// </summary>
        public IfcPositivePlaneAngleMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcPositivePlaneAngleMeasure(double value)
        {
            return new IfcPositivePlaneAngleMeasure(value);
        }

        public static implicit operator double(IfcPositivePlaneAngleMeasure input)
        {
            // A null instance throws NullReferenceException here.
            return (double)(((IfcPositivePlaneAngleMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcPositivePlaneAngleMeasure input)
        {
            return (float)(double)(((IfcPositivePlaneAngleMeasure)(input))).InternalValue;
        }

    }
}
