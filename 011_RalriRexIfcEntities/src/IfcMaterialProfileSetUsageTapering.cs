/*
 * Extends a profile set usage with a second profile set and cardinal point for the far end of a
 * tapered member. The IfcMaterialProfileSetUsage parse runs first and leaves the counter at 4. The
 * end profile set is then read from position 4 and the end cardinal point from position 5.
 * Generation writes the base three values before these two, keeping the same positions.
 */
namespace RalriRex.IfcEntities
{
  using System.Numerics;
  using RalriRex.StepFile;

  //ENTITY IfcMaterialProfileSetUsage
  //SUBTYPE OF (IfcMaterialUsageDefinition);
  //  ForProfileSet     : IfcMaterialProfileSet;
  //  CardinalPoint     : IfcCardinalPointReference;
  // ReferenceExtent    : IfcPositiveLengthMeasure;
  //END_ENTITY;

  //ENTITY IfcMaterialProfileSetUsageTapering
  //SUBTYPE OF (IfcMaterialProfileSetUsage);
  //ForProfileEndSet     : IfcMaterialProfileSet;
  //CardinalEndPoint     : IfcCardinalPointReference;
  //END_ENTITY;

  public class IfcMaterialProfileSetUsageTapering : IfcMaterialProfileSetUsage
  {
    protected IfcMaterialProfileSet _ForProfileEndSet;

    protected IfcCardinalPointReference _CardinalEndPoint;

    // Attributes
    public IfcMaterialProfileSet ForProfileEndSet
    {
      get
      {
        return _ForProfileEndSet;
      }

      set
      {
        _ForProfileEndSet = value;
      }
    }

    public IfcCardinalPointReference CardinalEndPoint
    {
      get
      {
        return _CardinalEndPoint;
      }

      set
      {
        _CardinalEndPoint = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;

      // Must run before the reads below: it uses positions 1 to 3, so ForProfileEndSet lands after
      // ReferenceExtent.
      base.ParceStepRepresentation(ifcFile);

      // Attribute 1: ForProfileEndSet of type IfcMaterialProfileSet

      _ForProfileEndSet = ifcFile.GetReferenceItem<IfcMaterialProfileSet>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 2: CardinalEndPoint of type IfcCardinalPointReference

      _CardinalEndPoint = ifcFile.GetTypedItem<IfcCardinalPointReference>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      // Attribute 1: ForProfileEndSet
      ifcFile.RepresentAttribute(
        _ForProfileEndSet, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      // Attribute 2: CardinalEndPoint
      ifcFile.RepresentAttribute(
        _CardinalEndPoint, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
