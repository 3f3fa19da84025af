/*
 * Flow-fitting subtype that adds one optional predefined type, which is read and written at the
 * next position of the shared _AttributeNo counter after the inherited attributes.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDuctFitting : IfcFlowFitting
  {

    /// <summary>
    /// This field is nullable and has no initializer, so it stays null until set or parsed.
    /// IfcDuctFittingType's field, by contrast, defaults to NOTDEFINED.
    /// </summary>
    protected IfcDuctFittingTypeEnum? _PredefinedType;

    public IfcDuctFitting()
      : base()
    {

    }

    public IfcDuctFittingTypeEnum? PredefinedType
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

      _PredefinedType = (IfcDuctFittingTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDuctFittingTypeEnum.BEND);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
