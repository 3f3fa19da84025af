/*
 * Flow-segment subtype that adds one optional predefined type, handled after the inherited
 * attributes at the next position of the shared _AttributeNo counter.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDuctSegment : IfcFlowSegment
  {

    protected IfcDuctSegmentTypeEnum? _PredefinedType;

    public IfcDuctSegment()
      : base()
    {

    }

    public IfcDuctSegmentTypeEnum? PredefinedType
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

      // The reader's result is cast to a nullable enum, so the field can keep a null result. The
      // plain GetEnumItem cast used by IfcDuctSegmentType could not give null.
      _PredefinedType = (IfcDuctSegmentTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDuctSegmentTypeEnum.RIGIDSEGMENT);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
