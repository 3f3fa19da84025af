/*
 * A construction resource type for crews, with a required predefined type read and written at the
 * position after the inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCrewResourceType : IfcConstructionResourceType
    {
        /// <summary>
        /// The field is non-nullable and starts at NOTDEFINED, so an instance created in code
        /// writes that member unless PredefinedType is assigned.
        /// </summary>
        protected IfcCrewResourceTypeEnum _PredefinedType = IfcCrewResourceTypeEnum.NOTDEFINED;

        public IfcCrewResourceTypeEnum PredefinedType { set { _PredefinedType = value; } get { return _PredefinedType; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The non-nullable reader matches the field type; IfcCrewResource uses the nullable
            // reader for its optional counterpart.
            _PredefinedType = (IfcCrewResourceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCrewResourceTypeEnum.OFFICE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
