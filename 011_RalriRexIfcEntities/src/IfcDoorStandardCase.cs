/*
 * Door subtype that adds no attributes of its own: parsing only resets the attribute counter to 1
 * and defers to IfcDoor, and generating defers to IfcDoor entirely.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDoorStandardCase : IfcDoor
  {

    public IfcDoorStandardCase()
      : base()
    {

    }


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
