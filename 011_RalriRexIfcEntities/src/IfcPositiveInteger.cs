/*
 * Holds a long in a RalriRexDefinedType tagged Long and converts implicitly from long and to long
 * or short. The long constructor chains to the parameterless one, so the tag is set first.
 */
using System.Windows.Forms;


using MelmeVik;

using RalriRex;
using RalriRex.IfcEntities;

using System.Numerics;

namespace RalriRex.IfcEntities
{
    public class IfcPositiveInteger : RalriRexDefinedType
    {

        public IfcPositiveInteger()
            : base()
        {
            this.UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Long;
        }

        public IfcPositiveInteger(long value)
            : this()
        {
            this.InternalValue = value;
        }

        public static implicit operator IfcPositiveInteger(long value)
        {
            return new IfcPositiveInteger(value);
        }

        public static implicit operator long(IfcPositiveInteger input)
        {
            // Reading a null instance throws NullReferenceException, because InternalValue is
            // accessed without a null check.
            return (long)(((IfcPositiveInteger)(input))).InternalValue;
        }



        public static implicit operator short(IfcPositiveInteger input)
        {
            return (short)(long)(((IfcPositiveInteger)(input))).InternalValue;
        }

    }
}
