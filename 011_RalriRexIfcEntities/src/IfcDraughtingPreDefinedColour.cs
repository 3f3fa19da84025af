/*
 * Colour subtype with no attributes of its own: parsing resets the attribute counter to 1 and
 * defers to IfcPreDefinedColour, and generating defers to it unchanged.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDraughtingPreDefinedColour : IfcPreDefinedColour
  {

    public IfcDraughtingPreDefinedColour()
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
