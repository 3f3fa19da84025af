/*
 * Carries one enumeration attribute on top of a structural reaction. It is read after the base has
 * read its attributes, and written at the matching position after the base writes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralSurfaceReaction : IfcStructuralReaction
    {
        // SELF\IfcStructuralSurfaceReaction.PredefinedType : enumerator
        protected IfcStructuralSurfaceActivityTypeEnum _PredefinedType = IfcStructuralSurfaceActivityTypeEnum.NOTDEFINED;
        public IfcStructuralSurfaceActivityTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Whatever GetEnumItem returns replaces the NOTDEFINED initializer; the position read
            // is the counter value the base left, which is then advanced by one.
            _PredefinedType = (IfcStructuralSurfaceActivityTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcStructuralSurfaceActivityTypeEnum.CONST);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
