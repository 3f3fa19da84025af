/*
 * Flow-controller subtype that adds one optional predefined type, which is parsed and written
 * right after the inherited attributes through the shared _AttributeNo counter.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcElectricDistributionBoard : IfcFlowController
  {

    /// <summary>
    /// This field is nullable and has no initializer, so a distribution board that is never
    /// assigned or parsed reports null here rather than NOTDEFINED.
    /// </summary>
    protected IfcElectricDistributionBoardTypeEnum? _PredefinedType;

    public IfcElectricDistributionBoard()
      : base()
    {

    }

    public IfcElectricDistributionBoardTypeEnum? PredefinedType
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

      // The nullable enum cast keeps a null result from GetNullableEnumItem instead of forcing a
      // value. The member passed last is only an argument to the reader.
      _PredefinedType = (IfcElectricDistributionBoardTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElectricDistributionBoardTypeEnum.CONSUMERUNIT);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
