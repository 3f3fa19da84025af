/*
 * Carries a reinforcing mesh's overall length and width, the diameter, cross-section area and
 * spacing of its longitudinal and transverse bars, and an optional mesh type. These are mapped to
 * STEP attributes after the steel grade that the base element reads. Parsing and generating visit
 * the nine fields in one identical order, and each step advances the shared _AttributeNo counter
 * by one. The longitudinal and transverse values sit in adjacent pairs of the same type, so
 * swapping two lines in only one method would still compile but would exchange those values on a
 * round trip.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcReinforcingMesh : IfcReinforcingElement
  {
    protected IfcPositiveLengthMeasure _MeshLength;
    protected IfcPositiveLengthMeasure _MeshWidth;
    protected IfcPositiveLengthMeasure _LongitudinalBarNominalDiameter;
    protected IfcPositiveLengthMeasure _TransverseBarNominalDiameter;
    protected IfcAreaMeasure _LongitudinalBarCrossSectionArea;
    protected IfcAreaMeasure _TransverseBarCrossSectionArea;
    protected IfcPositiveLengthMeasure _LongitudinalBarSpacing;
    protected IfcPositiveLengthMeasure _TransverseBarSpacing;
    /// <summary>
    /// Nullable: a mesh instance may carry no type, while the mesh type class keeps a non-nullable
    /// field that defaults to NOTDEFINED.
    /// </summary>
    protected IfcReinforcingMeshTypeEnum? _PredefinedType;
    public IfcPositiveLengthMeasure MeshLength { get { return _MeshLength; } set { _MeshLength = value; } }
    public IfcPositiveLengthMeasure MeshWidth { get { return _MeshWidth; } set { _MeshWidth = value; } }
    public IfcPositiveLengthMeasure LongitudinalBarNominalDiameter { get { return _LongitudinalBarNominalDiameter; } set { _LongitudinalBarNominalDiameter = value; } }
    public IfcPositiveLengthMeasure TransverseBarNominalDiameter { get { return _TransverseBarNominalDiameter; } set { _TransverseBarNominalDiameter = value; } }
    public IfcAreaMeasure LongitudinalBarCrossSectionArea { get { return _LongitudinalBarCrossSectionArea; } set { _LongitudinalBarCrossSectionArea = value; } }
    public IfcAreaMeasure TransverseBarCrossSectionArea { get { return _TransverseBarCrossSectionArea; } set { _TransverseBarCrossSectionArea = value; } }
    public IfcPositiveLengthMeasure LongitudinalBarSpacing { get { return _LongitudinalBarSpacing; } set { _LongitudinalBarSpacing = value; } }
    public IfcPositiveLengthMeasure TransverseBarSpacing { get { return _TransverseBarSpacing; } set { _TransverseBarSpacing = value; } }
    public IfcReinforcingMeshTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Worked positions: if the base chain, ending with the steel grade, leaves the counter at k,
      // then MeshLength is attribute k and MeshWidth k+1. The two diameters are k+2 and k+3, the
      // two areas k+4 and k+5, the two spacings k+6 and k+7, and PredefinedType is k+8.
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      _MeshLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _MeshWidth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LongitudinalBarNominalDiameter = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TransverseBarNominalDiameter = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LongitudinalBarCrossSectionArea = ifcFile.GetTypedItem<IfcAreaMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TransverseBarCrossSectionArea = ifcFile.GetTypedItem<IfcAreaMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LongitudinalBarSpacing = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TransverseBarSpacing = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // Cast to the nullable enum type to match the field; the mesh type class reads the same enum
      // with the non-nullable reader.
      _PredefinedType = (IfcReinforcingMeshTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcReinforcingMeshTypeEnum.USERDEFINED);
    }
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // The counter is not reset here, so writing continues from where the base generator left it,
      // and these nine writes must mirror the parse order above.
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_MeshLength, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_MeshWidth, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_LongitudinalBarNominalDiameter, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_TransverseBarNominalDiameter, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_LongitudinalBarCrossSectionArea, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_TransverseBarCrossSectionArea, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_LongitudinalBarSpacing, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_TransverseBarSpacing, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
