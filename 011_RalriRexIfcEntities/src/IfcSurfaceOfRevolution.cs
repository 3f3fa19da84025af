/*
 * Adds one attribute to a swept surface, a reference resolved as an axis placement. It is read
 * after the base has read its attributes, and written back after the base output at the same
 * position.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
 public class IfcSurfaceOfRevolution : IfcSweptSurface
 {
 protected IfcAxis1Placement _AxisPosition;
 public IfcAxis1Placement AxisPosition { get { return _AxisPosition; } set { _AxisPosition = value; } }
 public override void ParceStepRepresentation(IfcStepFile ifcFile)
 {
 _AttributeNo =1;
 base.ParceStepRepresentation(ifcFile);
 _AxisPosition = ifcFile.GetReferenceItem<IfcAxis1Placement>(_StepId, _AttributeNo++, ref _StepRepresentation);
 }
 public override void GenerateStepRepresentation(IfcStepFile ifcFile)
 {
 base.GenerateStepRepresentation(ifcFile);
 ifcFile.RepresentAttribute(_AxisPosition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
 }
 }
}
