/*
 * Wraps a string in a RalriRexDefinedType tagged String and converts implicitly from and to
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
    public class IfcPresentableText : RalriRexDefinedType
    {

        public IfcPresentableText()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        public IfcPresentableText(string value)
            : this()
        {
            this.InternalValue = value;
        }

        /// <summary>
        /// A null string still produces an instance, whose stored value is null.
        /// </summary>
        public static implicit operator IfcPresentableText(string value)
        {
            return new IfcPresentableText(value);
        }

        public static implicit operator string(IfcPresentableText input)
        {
            // Unlike the numeric wrappers, a null instance and a null stored value both yield null
            // instead of throwing, so an unset text reads as null.
            if (((IfcPresentableText)(input)) != null && ((IfcPresentableText)(input)).InternalValue != null)
            {
                return (string)(((IfcPresentableText)(input))).InternalValue;
            }
            else
            {
                return null;
            }
        }

    }
}
