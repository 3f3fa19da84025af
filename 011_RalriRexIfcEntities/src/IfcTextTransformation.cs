/*
 * Wraps a string in a RalriRexDefinedType tagged String and converts implicitly from string and
 * back to string.
 */
using System.Windows.Forms;
using System;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcTextTransformation : RalriRexDefinedType
    {

        public IfcTextTransformation()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.String;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the String tag is set before the value is
        /// stored.
        /// </summary>
        public IfcTextTransformation(string value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcTextTransformation(string value)
        {
            return new IfcTextTransformation(value);
        }

        public static implicit operator string(IfcTextTransformation input)
        {
            // Null instances and null stored values both come out as null rather than throwing.
            if (((IfcTextTransformation)(input)) != null && ((IfcTextTransformation)(input)).InternalValue != null)
            {
                return (string)(((IfcTextTransformation)(input))).InternalValue;
            }
            else
            {
                return null;
            }
        }

    }
}
