namespace RalriRex.IfcEntities
{
  using System.Linq;

  using StepFile;

  /// <summary>
  /// A flow terminal that adds one attribute, PredefinedType, after all the inherited ones.
  /// </summary>
  public class IfcAudioVisualAppliance : IfcFlowTerminal
  {
    /// <summary>
    /// Identifies the predefined types of a Space element from which the type required may be set.
    /// </summary>
    protected IfcAudioVisualApplianceTypeEnum? _PredefinedType;
    public IfcAudioVisualApplianceTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }


    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;   // The invocation of this method is aware of the actual Step ID, so the _AttributeNo is initialized

      base.ParceStepRepresentation(ifcFile);

      // AMPLIFIER is passed to GetNullableEnumItem as the enum type to parse against. A missing
      // type stays null.
      this._PredefinedType = (IfcAudioVisualApplianceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAudioVisualApplianceTypeEnum.AMPLIFIER);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      // Written after the base attributes, in the same position it is read from.
      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }

  }
}
