/*
 * Places an object relative to another placement and converts that link to and from a STEP record
 * after the base attributes. PlacementRelTo has the type IfcObjectPlacement, so it can hold
 * another IfcLocalPlacement, which lets placements chain. RelativePlacement is read through the
 * select reader.
 */
namespace RalriRex.IfcEntities
{
    public class IfcLocalPlacement : IfcObjectPlacement
    {
        protected IfcObjectPlacement _PlacementRelTo = null;
        public IfcObjectPlacement PlacementRelTo { get { return _PlacementRelTo; } set { _PlacementRelTo = value; } }
        protected IfcAxis2Placement _RelativePlacement = null;
        public IfcAxis2Placement RelativePlacement { get { return _RelativePlacement; } set { _RelativePlacement = value; } }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // This reference is read before RelativePlacement, and the generator writes it first
            // as well. The two positions must not be swapped.
            _PlacementRelTo = ifcFile.GetReferenceItem<IfcObjectPlacement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // IfcAxis2Placement is read with GetSelectItem rather than GetReferenceItem, matching
            // its select-typed field.
            _RelativePlacement = ifcFile.GetSelectItem<IfcAxis2Placement>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PlacementRelTo, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelativePlacement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
