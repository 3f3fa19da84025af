/*
 * Holds a string in a RalriRexDefinedType tagged String and converts implicitly between the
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
    public class IfcTextAlignment : RalriRexDefinedType
    {

        public IfcTextAlignment()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the String tag is set before the value is
        /// stored.
        /// </summary>
        public IfcTextAlignment(string value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcTextAlignment(string value)
        {
            return new IfcTextAlignment(value);
        }

        public static implicit operator string(IfcTextAlignment input)
        {
            // Returns null for a null instance or a null value rather than throwing.
            if (((IfcTextAlignment)(input)) != null && ((IfcTextAlignment)(input)).InternalValue != null)
            {
                return (string)(((IfcTextAlignment)(input))).InternalValue;
            }
            else
            {
                return null;
            }
        }

    }
}
