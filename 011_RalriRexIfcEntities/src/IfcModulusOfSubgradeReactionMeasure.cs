/*
 * Holds a double in a RalriRex defined type tagged Double, with implicit conversions in from
 * double and out to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcModulusOfSubgradeReactionMeasure : RalriRexDefinedType
    {
        public IfcModulusOfSubgradeReactionMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcModulusOfSubgradeReactionMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        /// <summary>
        /// Each conversion from a number builds a new wrapper through the value constructor, so the
        /// tag it carries is Double.
        /// </summary>
        public static implicit operator IfcModulusOfSubgradeReactionMeasure(System.Double value)
        {
            return new IfcModulusOfSubgradeReactionMeasure(value);
        }

        public static implicit operator System.Double(IfcModulusOfSubgradeReactionMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcModulusOfSubgradeReactionMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
