/*
 * Flow-fitting type that adds a non-nullable predefined type, which is parsed and written at the
 * position after the inherited attributes.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDuctFittingType : IfcFlowFittingType
  {

    /// <summary>
    /// It starts at NOTDEFINED. Parsing uses GetEnumItem rather than the nullable reader that
    /// IfcDuctFitting uses, and as a plain enum this field can never hold null.
    /// </summary>
    protected IfcDuctFittingTypeEnum _PredefinedType = IfcDuctFittingTypeEnum.NOTDEFINED;

    public IfcDuctFittingType()
      : base()
    {

    }


    public IfcDuctFittingTypeEnum PredefinedType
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
      _PredefinedType = (IfcDuctFittingTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDuctFittingTypeEnum.BEND);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
