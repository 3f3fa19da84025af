/*
 * Flow-terminal subtype that adds one optional predefined type, which is read and written at the
 * position after the inherited attributes through the shared _AttributeNo counter.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcElectricAppliance : IfcFlowTerminal
  {

    /// <summary>
    /// This field is nullable with no initializer, so it stays null until set or parsed.
    /// IfcElectricApplianceType instead uses a plain enum defaulting to NOTDEFINED.
    /// </summary>
    protected IfcElectricApplianceTypeEnum? _PredefinedType;

    public IfcElectricAppliance()
      : base()
    {

    }

    public IfcElectricApplianceTypeEnum? PredefinedType
    {
      get
      {
        return _PredefinedType;
      }
      set
      {
        _PredefinedType = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1; 
      base.ParceStepRepresentation(ifcFile);

      _PredefinedType = (IfcElectricApplianceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElectricApplianceTypeEnum.DISHWASHER);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
