/*
 * Curve-font subtype with no attributes of its own: parsing resets the attribute counter to 1 and
 * defers to IfcPreDefinedCurveFont, and generating defers to it unchanged.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDraughtingPreDefinedCurveFont : IfcPreDefinedCurveFont
  {

    public IfcDraughtingPreDefinedCurveFont()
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
