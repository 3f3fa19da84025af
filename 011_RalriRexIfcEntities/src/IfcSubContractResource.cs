/*
 * Extends a construction resource with an optional predefined type, read after the base attributes
 * and written back at the matching position.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSubContractResource : IfcConstructionResource
    {
        // SELF\IfcSubContractResource.PredefinedType : optional enumerator
        protected IfcSubContractResourceTypeEnum? _PredefinedType;
        public IfcSubContractResourceTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The cast keeps the result nullable, so a null returned by GetNullableEnumItem is
            // stored as is rather than turned into an enum member.
            _PredefinedType = (IfcSubContractResourceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSubContractResourceTypeEnum.PURCHASE);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
