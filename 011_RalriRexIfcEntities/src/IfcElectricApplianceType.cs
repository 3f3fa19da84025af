/*
 * Flow-terminal type that adds a predefined type, which is handled at the position following the
 * inherited attributes when parsing and generating.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcElectricApplianceType : IfcFlowTerminalType
  {

    /// <summary>
    /// It starts at NOTDEFINED and is parsed with GetEnumItem into a non-nullable enum. Unlike the
    /// field on IfcElectricAppliance, it can never be null.
    /// </summary>
    protected IfcElectricApplianceTypeEnum _PredefinedType = IfcElectricApplianceTypeEnum.NOTDEFINED;

    public IfcElectricApplianceType()
      : base()
    {

    }


    public IfcElectricApplianceTypeEnum PredefinedType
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
      _PredefinedType = (IfcElectricApplianceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElectricApplianceTypeEnum.DISHWASHER);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
