/*
 * Reads and writes two lists of length measures and a ratio after the attributes of the structural
 * load base. The lists use the set readers and writers on the STEP file, while the ratio uses the
 * single typed reader. All three share one advancing attribute counter.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
 public class IfcSurfaceReinforcementArea : IfcStructuralLoadOrResult
 {
 protected System.Collections.Generic.List<IfcLengthMeasure> _SurfaceReinforcement1;
 /// <summary>
 /// Both list properties hand out a new empty list instead of null when they are first read while
 /// unset.
 /// </summary>
 public System.Collections.Generic.List<IfcLengthMeasure> SurfaceReinforcement1 { get { if (_SurfaceReinforcement1 == null) { _SurfaceReinforcement1 = new System.Collections.Generic.List<IfcLengthMeasure>(); } return _SurfaceReinforcement1; } set { _SurfaceReinforcement1 = value; } }
 protected System.Collections.Generic.List<IfcLengthMeasure> _SurfaceReinforcement2;
 public System.Collections.Generic.List<IfcLengthMeasure> SurfaceReinforcement2 { get { if (_SurfaceReinforcement2 == null) { _SurfaceReinforcement2 = new System.Collections.Generic.List<IfcLengthMeasure>(); } return _SurfaceReinforcement2; } set { _SurfaceReinforcement2 = value; } }
 protected IfcRatioMeasure _ShearReinforcement;
 public IfcRatioMeasure ShearReinforcement { get { return _ShearReinforcement; } set { _ShearReinforcement = value; } }
 public override void ParceStepRepresentation(IfcStepFile ifcFile)
 {
 _AttributeNo =1;
 base.ParceStepRepresentation(ifcFile);
 // The two lists are read with the same call at consecutive positions, so only their order tells
 // them apart; swapping these lines would swap the data.
 _SurfaceReinforcement1 = ifcFile.GetSetOfTypedItems<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
 _SurfaceReinforcement2 = ifcFile.GetSetOfTypedItems<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
 _ShearReinforcement = ifcFile.GetTypedItem<IfcRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
 }
 public override void GenerateStepRepresentation(IfcStepFile ifcFile)
 {
 base.GenerateStepRepresentation(ifcFile);
 ifcFile.RepresentSetOf(_SurfaceReinforcement1, _StepId, _AttributeNo++, ref _StepRepresentation);
 ifcFile.RepresentSetOf(_SurfaceReinforcement2, _StepId, _AttributeNo++, ref _StepRepresentation);
 ifcFile.RepresentAttribute(_ShearReinforcement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
 }
 }
}
