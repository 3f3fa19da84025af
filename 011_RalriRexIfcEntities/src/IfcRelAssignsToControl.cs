/*
 * Assigns the related objects to a control, stored as one entity reference that follows the base
 * assignment's related objects and object type in the STEP record.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcRelAssignsToControl : IfcRelAssigns
  {
    protected IfcControl _RelatingControl;
    public IfcControl RelatingControl { get { return _RelatingControl; } set { _RelatingControl = value; } }
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      _RelatingControl = ifcFile.GetReferenceItem<IfcControl>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_RelatingControl, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
