/*
 * Pairs a foreground colour with a background colour and reads or writes them as the two
 * attributes that follow those of the base presentation item.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcTextStyleForDefinedFont : IfcPresentationItem
  {
    protected IfcColour _Colour;

    public IfcColour Colour { get { return _Colour; } set { _Colour = value; } }

    protected IfcColour _BackgroundColour;

    public IfcColour BackgroundColour { get { return _BackgroundColour; } set { _BackgroundColour = value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // Both colours use GetSelectItem with the same IfcColour type, so only their position tells
      // them apart. The first value read is Colour and the next is BackgroundColour.
      _Colour = ifcFile.GetSelectItem<IfcColour>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _BackgroundColour = ifcFile.GetSelectItem<IfcColour>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_Colour, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_BackgroundColour, _StepId, _AttributeNo++, ref _StepRepresentation);
    }

  }
}
