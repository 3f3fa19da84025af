/*
 * Wraps a double as a RalriRex defined type tagged Double; both constructors set the tag, and the
 * one taking a number also stores it in InternalValue.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcIonConcentrationMeasure : RalriRexDefinedType
    {
        public IfcIonConcentrationMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        public IfcIonConcentrationMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcIonConcentrationMeasure(System.Double value)
        {
            return new IfcIonConcentrationMeasure(value);
        }

        /// <summary>
        /// Conversions back out read InternalValue with no null check, so a null
        /// IfcIonConcentrationMeasure throws NullReferenceException.
        /// </summary>
        public static implicit operator System.Double(IfcIonConcentrationMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcIonConcentrationMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
