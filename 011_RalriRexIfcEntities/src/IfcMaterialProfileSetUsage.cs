/*
 * Ties a material profile set to an element together with a cardinal point and a reference extent.
 * The base IfcMaterialUsageDefinition resets the counter and reads nothing, so the three values
 * come from positions 1 to 3. Generation writes them in the same order after the base, which
 * writes nothing. IfcMaterialProfileSetUsageTapering relies on this order and appends its own two
 * attributes at positions 4 and 5.
 */
namespace RalriRex.IfcEntities
{
  using System;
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

  public class IfcMaterialProfileSetUsage : IfcMaterialUsageDefinition
  {
    protected IfcMaterialProfileSet _ForProfileSet;
    /// <summary>
    /// Read with GetTypedItem rather than GetReferenceItem, which is the same call used here for
    /// measures and labels.
    /// </summary>
    protected IfcCardinalPointReference _CardinalPoint;
    /// <summary>
    /// Has no initializer, unlike the length fields in IfcMaterialLayer and
    /// IfcMaterialLayerSetUsage, so it holds its type's default until set or parsed.
    /// </summary>
    protected IfcPositiveLengthMeasure _ReferenceExtent;

    // Attributes
    public IfcMaterialProfileSet ForProfileSet
    {
      get
      {
        return _ForProfileSet;
      }

      set
      {
        _ForProfileSet = value;
      }
    }

    public IfcCardinalPointReference CardinalPoint
    {
      get
      {
        return _CardinalPoint;
      }

      set
      {
        _CardinalPoint = value;
      }
    }

    public IfcPositiveLengthMeasure ReferenceExtent
    {
      get
      {
        return _ReferenceExtent;
      }

      set
      {
        _ReferenceExtent = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;

      base.ParceStepRepresentation(ifcFile);

      // Attribute 1: ForProfileSet of type IfcMaterialProfileSet

      _ForProfileSet = ifcFile.GetReferenceItem<IfcMaterialProfileSet>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 2: CardinalPoint of type IfcCardinalPointReference

      _CardinalPoint = ifcFile.GetTypedItem<IfcCardinalPointReference>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 3: ReferenceExtent of type IfcPositiveLengthMeasure

      _ReferenceExtent = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      // Attribute 1: ForProfileSet
      ifcFile.RepresentAttribute(
        _ForProfileSet, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

      // Attribute 2: CardinalPoint
      ifcFile.RepresentAttribute(
        _CardinalPoint, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

      // Attribute 3: ReferenceExtent
      ifcFile.RepresentAttribute(
        _ReferenceExtent, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
