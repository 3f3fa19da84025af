/*
 * Wraps a double as a RalriRex defined type whose tag both constructors set to Double, with
 * implicit conversions from double and to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcModulusOfRotationalSubgradeReactionMeasure : RalriRexDefinedType
    {
        public IfcModulusOfRotationalSubgradeReactionMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcModulusOfRotationalSubgradeReactionMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcModulusOfRotationalSubgradeReactionMeasure(System.Double value)
        {
            return new IfcModulusOfRotationalSubgradeReactionMeasure(value);
        }

        /// <summary>
        /// Returns InternalValue cast to double with no null guard, so a null wrapper throws
        /// NullReferenceException; the float conversion below also rounds.
        /// </summary>
        public static implicit operator System.Double(IfcModulusOfRotationalSubgradeReactionMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcModulusOfRotationalSubgradeReactionMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
