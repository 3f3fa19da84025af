/*
 * Abstract topological item that adds no attributes. Parsing resets the counter and defers to
 * IfcRepresentationItem, and generation defers to the base unchanged.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public abstract class IfcTopologicalRepresentationItem : IfcRepresentationItem
  {
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
    }

  }
}
