/*
 * Represents a span between a start time and an end time. It derives straight from
 * RalriRexBaseObject with no base call, so the two times are STEP attributes 1 and 2.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcTimePeriod : RalriRexBaseObject
  {
    protected IfcTime _StartTime;

    public IfcTime StartTime { get { return _StartTime; } set { _StartTime = value; } }

    protected IfcTime _EndTime;

    public IfcTime EndTime { get { return _EndTime; } set { _EndTime = value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      _StartTime = ifcFile.GetTypedItem<IfcTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _EndTime = ifcFile.GetTypedItem<IfcTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // Generation does not set the counter itself. It must already hold 1 when this runs for
      // StartTime and EndTime to fill slots 1 and 2.
      ifcFile.RepresentAttribute(_StartTime, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_EndTime, _StepId, _AttributeNo++, ref _StepRepresentation);
    }

  }
}
