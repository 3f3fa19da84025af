/*
 * Extends group assignment with a ratio factor that follows the relating group in the STEP record,
 * so it is read and written after the related objects, object type and relating group.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcRelAssignsToGroupByFactor : IfcRelAssignsToGroup
  {
    /// <summary>
    /// Starts at zero until parsing or assignment replaces it.
    /// </summary>
    protected IfcRatioMeasure _Factor = (IfcRatioMeasure)0.0;
    public IfcRatioMeasure Factor { get { return _Factor; } set { _Factor = value; } }
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      _Factor = ifcFile.GetTypedItem<IfcRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_Factor, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
