/*
 * Adds no attributes to IfcShapeModel. Parsing and generation both defer entirely to the base
 * class, and parsing first resets the counter to 1.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcTopologyRepresentation : IfcShapeModel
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
