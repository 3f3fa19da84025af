/*
 * Adds an extrusion direction reference and a length to a swept surface. Both are parsed in that
 * order after the base attributes and written back in the same order.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
 public class IfcSurfaceOfLinearExtrusion : IfcSweptSurface
 {
 protected IfcDirection _ExtrudedDirection;
 public IfcDirection ExtrudedDirection { get { return _ExtrudedDirection; } set { _ExtrudedDirection = value; } }
 /// <summary>
 /// The explicit cast from 0.0 gives objects built in code a starting length; a parse always
 /// overwrites it with the value read at the Depth position.
 /// </summary>
 protected IfcLengthMeasure _Depth = (IfcLengthMeasure)0.0;
 public IfcLengthMeasure Depth { get { return _Depth; } set { _Depth = value; } }
 public override void ParceStepRepresentation(IfcStepFile ifcFile)
 {
 _AttributeNo =1;
 base.ParceStepRepresentation(ifcFile);
 _ExtrudedDirection = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
 _Depth = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
 }
 public override void GenerateStepRepresentation(IfcStepFile ifcFile)
 {
 base.GenerateStepRepresentation(ifcFile);
 ifcFile.RepresentAttribute(_ExtrudedDirection, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
 ifcFile.RepresentAttribute(_Depth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
 }
 }
}
