/*
 * Describes a reinforcing mesh type: a predefined type, the same mesh and bar dimensions as a mesh
 * instance, and a bending shape code with bending parameters, all mapped to STEP attributes after
 * its base type's. The predefined type comes first here, whereas the mesh instance puts its type
 * last, so the two classes do not share one attribute order. Parse and generate step through the
 * eleven fields identically, each advancing _AttributeNo by one. The bending parameter list is
 * lazily created for callers but replaced on parse.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcReinforcingMeshType : IfcReinforcingElementType
  {
    /// <summary>
    /// This is the default before parsing or assignment; parsing replaces it with the reader's
    /// result, cast to the non-nullable enum.
    /// </summary>
    protected IfcReinforcingMeshTypeEnum _PredefinedType = IfcReinforcingMeshTypeEnum.NOTDEFINED;
    protected IfcPositiveLengthMeasure _MeshLength;
    protected IfcPositiveLengthMeasure _MeshWidth;
    protected IfcPositiveLengthMeasure _LongitudinalBarNominalDiameter;
    protected IfcPositiveLengthMeasure _TransverseBarNominalDiameter;
    protected IfcAreaMeasure _LongitudinalBarCrossSectionArea;
    protected IfcAreaMeasure _TransverseBarCrossSectionArea;
    protected IfcPositiveLengthMeasure _LongitudinalBarSpacing;
    protected IfcPositiveLengthMeasure _TransverseBarSpacing;
    /// <summary>
    /// The bending shape code and bending parameters exist only on the type, not on the mesh
    /// instance.
    /// </summary>
    protected IfcLabel _BendingShapeCode;
    protected List<IfcBendingParameterSelect> _BendingParameters;
    public IfcReinforcingMeshTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
    public IfcPositiveLengthMeasure MeshLength { get { return _MeshLength; } set { _MeshLength = value; } }
    public IfcPositiveLengthMeasure MeshWidth { get { return _MeshWidth; } set { _MeshWidth = value; } }
    public IfcPositiveLengthMeasure LongitudinalBarNominalDiameter { get { return _LongitudinalBarNominalDiameter; } set { _LongitudinalBarNominalDiameter = value; } }
    public IfcPositiveLengthMeasure TransverseBarNominalDiameter { get { return _TransverseBarNominalDiameter; } set { _TransverseBarNominalDiameter = value; } }
    public IfcAreaMeasure LongitudinalBarCrossSectionArea { get { return _LongitudinalBarCrossSectionArea; } set { _LongitudinalBarCrossSectionArea = value; } }
    public IfcAreaMeasure TransverseBarCrossSectionArea { get { return _TransverseBarCrossSectionArea; } set { _TransverseBarCrossSectionArea = value; } }
    public IfcPositiveLengthMeasure LongitudinalBarSpacing { get { return _LongitudinalBarSpacing; } set { _LongitudinalBarSpacing = value; } }
    public IfcPositiveLengthMeasure TransverseBarSpacing { get { return _TransverseBarSpacing; } set { _TransverseBarSpacing = value; } }
    public IfcLabel BendingShapeCode { get { return _BendingShapeCode; } set { _BendingShapeCode = value; } }
    public List<IfcBendingParameterSelect> BendingParameters
    {
      // Creates an empty list on first read so callers can append to it. The generator uses the
      // backing field, so without a getter call or a parse it passes null.
      get { if (_BendingParameters == null) _BendingParameters = new List<IfcBendingParameterSelect>(); return _BendingParameters; }
      set { _BendingParameters = value; }
    }
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // The intermediate type class adds no attributes. Worked positions: if the base chain leaves
      // the counter at k, PredefinedType is attribute k, MeshLength k+1 and MeshWidth k+2. The bar
      // diameters are k+3 and k+4, the areas k+5 and k+6, and the spacings k+7 and k+8.
      // BendingShapeCode is k+9 and BendingParameters k+10.
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      _PredefinedType = (IfcReinforcingMeshTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcReinforcingMeshTypeEnum.USERDEFINED);
      _MeshLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _MeshWidth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LongitudinalBarNominalDiameter = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TransverseBarNominalDiameter = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LongitudinalBarCrossSectionArea = ifcFile.GetTypedItem<IfcAreaMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TransverseBarCrossSectionArea = ifcFile.GetTypedItem<IfcAreaMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LongitudinalBarSpacing = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TransverseBarSpacing = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _BendingShapeCode = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // Read as a set of select items, so each entry may be any of the select's member kinds
      // rather than a single entity type.
      _BendingParameters = ifcFile.GetSetOfSelectItems<IfcBendingParameterSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // There is no reset before writing; the counter carries on from the base generator, so the
      // order below must stay identical to the parse order.
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_MeshLength, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_MeshWidth, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_LongitudinalBarNominalDiameter, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_TransverseBarNominalDiameter, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_LongitudinalBarCrossSectionArea, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_TransverseBarCrossSectionArea, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_LongitudinalBarSpacing, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_TransverseBarSpacing, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_BendingShapeCode, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentSetOf<IfcBendingParameterSelect>(_BendingParameters, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
