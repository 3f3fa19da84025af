/*
 * Assigns the related objects to a group, stored as one entity reference placed after the base
 * assignment's two attributes; the by-factor subclass reads its factor right after this reference.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcRelAssignsToGroup : IfcRelAssigns
  {
    protected IfcGroup _RelatingGroup;
    public IfcGroup RelatingGroup { get { return _RelatingGroup; } set { _RelatingGroup = value; } }
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      _RelatingGroup = ifcFile.GetReferenceItem<IfcGroup>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_RelatingGroup, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
