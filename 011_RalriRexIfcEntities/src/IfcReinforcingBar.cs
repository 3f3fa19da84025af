/*
 * Carries a reinforcing bar's diameter, cross-section area, length, bar type and surface, reading
 * them from and writing them to a STEP entity after the base element's attributes. Both directions
 * walk the same five fields in the same order and advance the shared _AttributeNo counter once per
 * field, which keeps each read position paired with its write position.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcReinforcingBar : IfcReinforcingElement
  {
    protected IfcPositiveLengthMeasure _NominalDiameter;
    protected IfcAreaMeasure _CrossSectionArea;
    protected IfcPositiveLengthMeasure _BarLength;
    /// <summary>
    /// Nullable, so an unset bar type stays distinct from every enum member.
    /// </summary>
    protected IfcReinforcingBarTypeEnum? _PredefinedType;
    protected IfcReinforcingBarSurfaceEnum? _BarSurface;
    public IfcPositiveLengthMeasure NominalDiameter { get { return _NominalDiameter; } set { _NominalDiameter = value; } }
    public IfcAreaMeasure CrossSectionArea { get { return _CrossSectionArea; } set { _CrossSectionArea = value; } }
    public IfcPositiveLengthMeasure BarLength { get { return _BarLength; } set { _BarLength = value; } }
    public IfcReinforcingBarTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
    public IfcReinforcingBarSurfaceEnum? BarSurface { get { return _BarSurface; } set { _BarSurface = value; } }
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // The base chain advances the counter past its own attributes, ending with the steel grade.
      // If it leaves the counter at k, NominalDiameter is read at k, CrossSectionArea at k+1,
      // BarLength at k+2, PredefinedType at k+3 and BarSurface at k+4.
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      _NominalDiameter = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _CrossSectionArea = ifcFile.GetTypedItem<IfcAreaMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _BarLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _PredefinedType = (IfcReinforcingBarTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcReinforcingBarTypeEnum.ANCHORING);
      _BarSurface = (IfcReinforcingBarSurfaceEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcReinforcingBarSurfaceEnum.PLAIN);
    }
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // There is no reset here: the counter continues from wherever the base writer leaves it, so
      // these five writes must keep the parse order.
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_NominalDiameter, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_CrossSectionArea, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_BarLength, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_BarSurface, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
