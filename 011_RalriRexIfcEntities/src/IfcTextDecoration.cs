/*
 * Stores a string in a RalriRexDefinedType tagged String, with implicit conversions from and to
 * string.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcTextDecoration : RalriRexDefinedType
    {

        public IfcTextDecoration()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        public IfcTextDecoration(string value)
            : this()
        {
            this.InternalValue = value;
        }

        /// <summary>
        /// Converting a null string still creates an instance, whose value is null.
        /// </summary>
        public static implicit operator IfcTextDecoration(string value)
        {
            return new IfcTextDecoration(value);
        }

        public static implicit operator string(IfcTextDecoration input)
        {
            // Both a null instance and a null stored value yield null, so reading does not throw
            // on null.
            if (((IfcTextDecoration)(input)) != null && ((IfcTextDecoration)(input)).InternalValue != null)
            {
                return (string)(((IfcTextDecoration)(input))).InternalValue;
            }
            else
            {
                return null;
            }
        }

    }
}
