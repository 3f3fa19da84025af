/*
 * Stores a double in a RalriRex defined type tagged Double, converting implicitly from double and
 * to double or float.
 */
using System;

namespace RalriRex.IfcEntities
{
    public class IfcPlanarForceMeasure : RalriRexDefinedType
    {
        public IfcPlanarForceMeasure() : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
        }
        /// <summary>
        /// Sets the Double tag like the parameterless constructor, then stores the number so it can
        /// be read back unchanged as double.
        /// </summary>
        public IfcPlanarForceMeasure(System.Double value) : base()
        {
            UnderlayingDataType = RalriRexDefinedTypeDataTypeEnum.Double;
            InternalValue = value;
        }

        public static implicit operator IfcPlanarForceMeasure(System.Double value)
        {
            return new IfcPlanarForceMeasure(value);
        }

        public static implicit operator System.Double(IfcPlanarForceMeasure input)
        {
            return (System.Double)(input.InternalValue);
        }

        public static implicit operator float(IfcPlanarForceMeasure input)
        {
            return (float)(System.Double)(input.InternalValue); ;
        }

    }
}
