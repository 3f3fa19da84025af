/*
 * Adds a steel grade label to reinforcing elements and places it in the STEP attribute position
 * right after those of its element-component base, so bar and mesh subclasses read their own
 * fields after it.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public abstract class IfcReinforcingElement : IfcElementComponent
  {
    protected IfcLabel _SteelGrade;
    public IfcLabel SteelGrade { get { return _SteelGrade; } set { _SteelGrade = value; } }
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      _SteelGrade = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_SteelGrade, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
