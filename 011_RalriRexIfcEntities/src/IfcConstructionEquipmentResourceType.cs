using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     The construction equipment resource type defines pre-defined value types for the ifc construction equipment
    ///     resource element.
    /// </summary>
    public class IfcConstructionEquipmentResourceType : IfcConstructionResourceType
    {
        // required
        // IfcConstructionEquipmentResourceTypeEnum
        protected IfcConstructionEquipmentResourceTypeEnum _PredefinedType = IfcConstructionEquipmentResourceTypeEnum.NOTDEFINED;
        /// <summary>
        ///     PredefinedType identifies the function of a construction equipment element from a list of commonly occurring types.
        ///     Where the Element Type is stipulated by the IfcConstructionEquipmentResourceTypeEnum, then it is assumed that the
        ///     element shall be exchanged as a complete entity. If the element identifies a list of types that does not include the
        ///     desired type, then the PredefinedType shall be set to USERDEFINED and the ElementType set to the user type of the
        ///     construction equipment element.
        /// </summary>
        public IfcConstructionEquipmentResourceTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        /// <summary>
        /// The counter is reset before the base call. The type attribute is read after every
        /// inherited attribute.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);
            // Read as a non-nullable enum, because this attribute is required on the type, unlike
            // the optional one on the resource.
            _PredefinedType = (IfcConstructionEquipmentResourceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcConstructionEquipmentResourceTypeEnum.DEMOLISHING);
        }

        /// <summary>
        /// Writes the predefined type in the last position, matching the parse order.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
