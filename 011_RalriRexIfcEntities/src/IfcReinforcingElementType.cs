/*
 * Adds no STEP attributes: both overrides only defer to the base, leaving the attribute counter
 * where the bar and mesh types pick it up.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public abstract class IfcReinforcingElementType : IfcElementComponentType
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
