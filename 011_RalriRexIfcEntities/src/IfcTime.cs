/*
 * Holds a string in a RalriRexDefinedType tagged String, with implicit conversions between the
 * wrapper and string.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcTime : RalriRexDefinedType
    {

        public IfcTime()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the tag is set before the value.
        /// </summary>
        public IfcTime(string value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcTime(string value)
        {
            return new IfcTime(value);
        }

        public static implicit operator string(IfcTime input)
        {
            // A null instance or a null stored value returns null rather than throwing.
            if (((IfcTime)(input)) != null && ((IfcTime)(input)).InternalValue != null)
            {
                return (string)(((IfcTime)(input))).InternalValue;
            }
            else
            {
                return null;
            }
        }

    }
}
