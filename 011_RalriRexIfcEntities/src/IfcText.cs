/*
 * Wraps a string in a RalriRexDefinedType tagged String, with implicit conversions from and to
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
    public class IfcText : RalriRexDefinedType
    {

        public IfcText()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        public IfcText(string value)
            : this()
        {
            this.InternalValue = value;
        }

        /// <summary>
        /// A null string still yields an instance.
        /// </summary>
        public static implicit operator IfcText(string value)
        {
            return new IfcText(value);
        }

        public static implicit operator string(IfcText input)
        {
            // This read is null-safe: a null instance and a null stored value both give null, so
            // an unset text can be converted without a check.
            if (((IfcText)(input)) != null && ((IfcText)(input)).InternalValue != null)
            {
                return (string)(((IfcText)(input))).InternalValue;
            }
            else
            {
                return null;
            }
        }

    }
}
