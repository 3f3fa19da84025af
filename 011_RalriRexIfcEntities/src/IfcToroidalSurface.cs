/*
 * Defines a torus-shaped surface by a major and a minor radius, placed after the base elementary
 * surface's attributes and read and written in that order.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcToroidalSurface : IfcElementarySurface
  {
    /// <summary>
    /// Both radii start at 0.0 through an explicit conversion from double. They keep that value
    /// until parsing or a setter assigns them.
    /// </summary>
    protected IfcPositiveLengthMeasure _MajorRadius = (IfcPositiveLengthMeasure)(0.0);

    public IfcPositiveLengthMeasure MajorRadius { get { return _MajorRadius; } set { _MajorRadius = value; } }

    protected IfcPositiveLengthMeasure _MinorRadius = (IfcPositiveLengthMeasure)(0.0);

    public IfcPositiveLengthMeasure MinorRadius { get { return _MinorRadius; } set { _MinorRadius = value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // Both radii have the same type, so only order separates them: the first value read is the
      // major radius and the next is the minor radius.
      _MajorRadius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _MinorRadius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_MajorRadius, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_MinorRadius, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
