/*
 * Flow-segment type that adds a predefined type, which is read and written at the position after
 * the inherited attributes.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDuctSegmentType : IfcFlowSegmentType
  {

    /// <summary>
    /// It defaults to NOTDEFINED and, as a plain enum, can never be null. This sets it apart from
    /// the nullable field on IfcDuctSegment.
    /// </summary>
    protected IfcDuctSegmentTypeEnum _PredefinedType = IfcDuctSegmentTypeEnum.NOTDEFINED;

    public IfcDuctSegmentType()
      : base()
    {

    }


    public IfcDuctSegmentTypeEnum PredefinedType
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
      _PredefinedType = (IfcDuctSegmentTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDuctSegmentTypeEnum.RIGIDSEGMENT);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
