/*
 * Carries a double in a RalriRex defined type tagged Double, so the value can be assigned as a
 * plain number and read back as double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcModulusOfLinearSubgradeReactionMeasure : RalriRexDefinedType
    {
        public IfcModulusOfLinearSubgradeReactionMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcModulusOfLinearSubgradeReactionMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcModulusOfLinearSubgradeReactionMeasure(System.Double value)
        {
            return new IfcModulusOfLinearSubgradeReactionMeasure(value);
        }

        public static implicit operator System.Double(IfcModulusOfLinearSubgradeReactionMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        /// <summary>
        /// Rounds to single precision; a null input throws NullReferenceException before any cast,
        /// and 1e39 becomes infinity.
        /// </summary>
        public static implicit operator float(IfcModulusOfLinearSubgradeReactionMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
