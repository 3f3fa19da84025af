/*
 * Holds a double in a RalriRexDefinedType tagged Double; callers can assign a double directly and
 * read back a double or float through the implicit operators.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcRadioActivityMeasure : RalriRexDefinedType
    {

        public IfcRadioActivityMeasure()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }

        /// <summary>
        /// Calls the parameterless constructor first, so the Double tag precedes the stored value.
        /// </summary>
        public IfcRadioActivityMeasure(double value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcRadioActivityMeasure(double value)
        {
            return new IfcRadioActivityMeasure(value);
        }

        public static implicit operator double(IfcRadioActivityMeasure input)
        {
            return (double)(((IfcRadioActivityMeasure)(input))).InternalValue;
        }



        public static implicit operator float(IfcRadioActivityMeasure input)
        {
            // Double to float rounds, so 0.1 reads as about 0.10000000149.
            return (float)(double)(((IfcRadioActivityMeasure)(input))).InternalValue;
        }

    }
}
