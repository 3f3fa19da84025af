/*
 * Describes a reinforcing bar type: its predefined type, bar dimensions, surface, a bending shape
 * code and a list of bending parameters, with STEP reading and writing that follow the base type's
 * attributes. The seven fields are read and written in one fixed order, and each step advances
 * _AttributeNo. Reordering either method on its own would therefore shift every later value onto
 * the wrong attribute. The bending parameter list is created lazily for callers but replaced on
 * parse.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcReinforcingBarType : IfcReinforcingElementType
  {
    /// <summary>
    /// Starts as NOTDEFINED, unlike the nullable bar type on the bar instance; parsing overwrites
    /// it with the value from GetEnumItem.
    /// </summary>
    protected IfcReinforcingBarTypeEnum _PredefinedType = IfcReinforcingBarTypeEnum.NOTDEFINED;
    protected IfcPositiveLengthMeasure _NominalDiameter;
    protected IfcAreaMeasure _CrossSectionArea;
    protected IfcPositiveLengthMeasure _BarLength;
    protected IfcReinforcingBarSurfaceEnum? _BarSurface;
    protected IfcLabel _BendingShapeCode;
    protected List<IfcBendingParameterSelect> _BendingParameters;
    public IfcReinforcingBarTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }
    public IfcPositiveLengthMeasure NominalDiameter { get { return _NominalDiameter; } set { _NominalDiameter = value; } }
    public IfcAreaMeasure CrossSectionArea { get { return _CrossSectionArea; } set { _CrossSectionArea = value; } }
    public IfcPositiveLengthMeasure BarLength { get { return _BarLength; } set { _BarLength = value; } }
    public IfcReinforcingBarSurfaceEnum? BarSurface { get { return _BarSurface; } set { _BarSurface = value; } }
    public IfcLabel BendingShapeCode { get { return _BendingShapeCode; } set { _BendingShapeCode = value; } }
    public List<IfcBendingParameterSelect> BendingParameters
    {
      // Lazy creation lets callers add parameters at once. The generator reads the backing field,
      // so a list never touched by this getter or by the parser is passed on as null.
      get { if (_BendingParameters == null) _BendingParameters = new List<IfcBendingParameterSelect>(); return _BendingParameters; }
      set { _BendingParameters = value; }
    }
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // Uses the non-nullable reader and cast because this field always holds an enum member,
      // whereas the bar instance reads the same enum as nullable.
      _PredefinedType = (IfcReinforcingBarTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcReinforcingBarTypeEnum.ANCHORING);
      _NominalDiameter = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _CrossSectionArea = ifcFile.GetTypedItem<IfcAreaMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _BarLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _BarSurface = (IfcReinforcingBarSurfaceEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcReinforcingBarSurfaceEnum.PLAIN);
      _BendingShapeCode = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // Bending parameters are read as a set of select items, not as entity references like the
      // section set of the property-set class.
      _BendingParameters = ifcFile.GetSetOfSelectItems<IfcBendingParameterSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_NominalDiameter, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_CrossSectionArea, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_BarLength, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_BarSurface, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_BendingShapeCode, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentSetOf<IfcBendingParameterSelect>(_BendingParameters, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
