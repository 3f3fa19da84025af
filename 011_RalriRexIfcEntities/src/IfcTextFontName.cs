/*
 * Keeps a string in a RalriRexDefinedType tagged String; implicit operators convert a string to a
 * new instance and an instance back to string.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcTextFontName : RalriRexDefinedType
    {

        public IfcTextFontName()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the tag is set before the value.
        /// </summary>
        public IfcTextFontName(string value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcTextFontName(string value)
        {
            return new IfcTextFontName(value);
        }

        public static implicit operator string(IfcTextFontName input)
        {
            // A null instance or a null stored value gives null instead of an exception.
            if (((IfcTextFontName)(input)) != null && ((IfcTextFontName)(input)).InternalValue != null)
            {
                return (string)(((IfcTextFontName)(input))).InternalValue;
            }
            else
            {
                return null;
            }
        }

    }
}
