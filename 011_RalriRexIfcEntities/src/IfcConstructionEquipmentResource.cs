using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     Equipment resources are resources that represent mechanical devices that are permanent or temporary. They are
    ///     able to affect a process by changing or shaping the environment. They may be equipped with their own source of
    ///     power.
    /// </summary>
    public class IfcConstructionEquipmentResource : IfcConstructionResource
    {
        // optional
        //  IfcConstructionEquipmentResourceTypeEnum
        protected IfcConstructionEquipmentResourceTypeEnum? _PredefinedType;
        /// <summary>
        ///     PredefinedType identifies the function of a construction equipment element from a list of commonly occurring types.
        ///     Where the Element Type is stipulated by the IfcConstructionEquipmentResourceTypeEnum, then it is assumed that the
        ///     element shall be exchanged as a complete entity. If the element identifies a list of types that does not include the
        ///     desired type, then the PredefinedType shall be set to USERDEFINED and the ElementType set to the user type of the
        ///     construction equipment element.
        /// </summary>
        public IfcConstructionEquipmentResourceTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        /// <summary>
        /// The counter is reset before the base call, so the base class reads the resource
        /// attributes and the predefined type follows them.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The value stays nullable, because the attribute is optional and may be absent from
            // the file.
            _PredefinedType = (IfcConstructionEquipmentResourceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcConstructionEquipmentResourceTypeEnum.DEMOLISHING);
        }

        /// <summary>
        /// Writes the predefined type after the base attributes, matching the position it is read
        /// from.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
