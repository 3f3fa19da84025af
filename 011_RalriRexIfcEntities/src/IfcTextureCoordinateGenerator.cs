/*
 * Extends the texture coordinate base with a mode label and a list of real parameters. Through the
 * two-level base call, parsing takes the inherited Maps list first, then Mode, then Parameter.
 * Generation writes them in that same order.
 */
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
  public class IfcTextureCoordinateGenerator : IfcTextureCoordinate
  {
    protected IfcLabel _Mode;

    public IfcLabel Mode { get { return _Mode; } set { _Mode = value; } }

    protected List<IfcReal> _Parameter;

    public List<IfcReal> Parameter { get { if (_Parameter == null) { _Parameter = new List<IfcReal>(); } return _Parameter; } set { _Parameter = value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // IfcTextureCoordinate sets the counter to 1 again and reads Maps. Mode therefore takes the
      // number after Maps, and Parameter the one after that.
      _Mode = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _Parameter = ifcFile.GetSetOfTypedItems<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_Mode, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentSetOf<IfcReal>(_Parameter, _StepId, _AttributeNo++, ref _StepRepresentation);
    }

  }
}
