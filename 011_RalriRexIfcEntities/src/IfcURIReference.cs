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
    public class IfcURIReference : RalriRexDefinedType
    {

        public IfcURIReference()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the String tag is set before the value is
        /// stored.
        /// </summary>
        public IfcURIReference(string value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcURIReference(string value)
        {
            return new IfcURIReference(value);
        }

        public static implicit operator string(IfcURIReference input)
        {
            // A null instance or a null stored value yields null rather than an exception.
            if (((IfcURIReference)(input)) != null && ((IfcURIReference)(input)).InternalValue != null)
            {
                return (string)(((IfcURIReference)(input))).InternalValue;
            }
            else
            {
                return null;
            }
        }

    }
}
