/*
 * Describes how a material layer set is applied to an element: which set, the axis and sense in
 * which the layers run, the offset from a reference line and an optional reference extent. The
 * base IfcMaterialUsageDefinition contributes no attributes. Parsing therefore reads these five
 * values at positions 1 to 5, and generation writes them in the same order. The two enum values
 * are read through GetEnumItem, and its result is cast back to the enum type.
 */
namespace RalriRex.IfcEntities
{
  using System.Numerics;
  using RalriRex.StepFile;

//  TYPE IfcLayerSetDirectionEnum = ENUMERATION OF
//    (AXIS1,
//    AXIS2,
//    AXIS3);
//      END_TYPE;
//
//      TYPE IfcDirectionSenseEnum = ENUMERATION OF
//        (POSITIVE,
//NEGATIVE);
//END_TYPE;
//
//ENTITY IfcMaterialLayerSetUsage
//  SUBTYPE OF (IfcMaterialUsageDefinition);
//    ForLayerSet : IfcMaterialLayerSet;
//    LayerSetDirection : IfcLayerSetDirectionEnum;
//    DirectionSense : IfcDirectionSenseEnum;
//    OffsetFromReferenceLine : IfcLengthMeasure;
//    ReferenceExtent: OPTIONAL IfcPositiveLengthMeasure;
//  END_ENTITY;

  public class IfcMaterialLayerSetUsage : IfcMaterialUsageDefinition
  {
    protected IfcMaterialLayerSet _ForLayerSet;
    /// <summary>
    /// Holds one of the axes listed in the schema comment above. An instance that is never set or
    /// parsed holds the enum's default value.
    /// </summary>
    protected IfcLayerSetDirectionEnum _LayerSetDirection;
    protected IfcDirectionSenseEnum _DirectionSense;
    /// <summary>
    /// Starts at 0.0, meaning no offset, so an instance built in code has a length to write even if
    /// the offset is never set.
    /// </summary>
    protected IfcLengthMeasure _OffsetFromReferenceLine = (IfcLengthMeasure)0.0;
    protected IfcPositiveLengthMeasure _ReferenceExtent;

    public IfcMaterialLayerSet ForLayerSet
    {
      get
      {
        return _ForLayerSet;
      }

      set
      {
        _ForLayerSet = value;
      }
    }

    public IfcLayerSetDirectionEnum LayerSetDirection
    {
      get
      {
        return _LayerSetDirection;
      }

      set
      {
        _LayerSetDirection = value;
      }
    }

    public IfcDirectionSenseEnum DirectionSense
    {
      get
      {
        return _DirectionSense;
      }

      set
      {
        _DirectionSense = value;
      }
    }

    public IfcLengthMeasure OffsetFromReferenceLine
    {
      get
      {
        return _OffsetFromReferenceLine;
      }

      set
      {
        _OffsetFromReferenceLine = value;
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

      // Attribute 1: ForLayerSet of type IfcMaterialLayerSet

      _ForLayerSet = ifcFile.GetReferenceItem<IfcMaterialLayerSet>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 2: LayerSetDirection is of type IfcLayerSetDirectionEnum

      _LayerSetDirection = (IfcLayerSetDirectionEnum)ifcFile.GetEnumItem(
        _StepId, _AttributeNo++, ref _StepRepresentation, IfcLayerSetDirectionEnum.AXIS1);

      // Attribute 3: DirectionsSense is of type IfcDirectionSenseEnum

      _DirectionSense = (IfcDirectionSenseEnum)ifcFile.GetEnumItem(
        _StepId, _AttributeNo++, ref _StepRepresentation, IfcDirectionSenseEnum.POSITIVE);

      // Attribute 4: OffsetFromReferenceLine of type IfcLengthMeasure

      _OffsetFromReferenceLine = ifcFile.GetTypedItem<IfcLengthMeasure>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 5: ReferenceExtent of type IfcPositiveLengthMeasure

      _ReferenceExtent = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      // Enum values go through RepresentAttribute just like the reference and the measures. These
      // five calls keep the parse order, so each value is written back to the position it was read
      // from.
      ifcFile.RepresentAttribute(
        _ForLayerSet, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _LayerSetDirection, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _DirectionSense, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _OffsetFromReferenceLine, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _ReferenceExtent, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
