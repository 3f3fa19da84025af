/*
 * Extends a construction resource type with a required predefined type enumeration, read after the
 * base attributes and written back at that same position.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSubContractResourceType : IfcConstructionResourceType
    {
        // SELF\IfcSubContractResourceType.PredefinedType : enumerator
        protected IfcSubContractResourceTypeEnum _PredefinedType = IfcSubContractResourceTypeEnum.NOTDEFINED;
        public IfcSubContractResourceTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Unlike the nullable form on IfcSubContractResource, this field is a plain enum, so
            // each parse replaces the NOTDEFINED initializer with the cast result of GetEnumItem.
            _PredefinedType = (IfcSubContractResourceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSubContractResourceTypeEnum.PURCHASE);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
