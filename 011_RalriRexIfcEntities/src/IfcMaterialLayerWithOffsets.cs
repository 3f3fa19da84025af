/*
 * Extends a material layer with an offset direction and a list of offset lengths. The
 * IfcMaterialLayer parse runs first and fills positions 1 to 7, so this class reads its direction
 * at position 8 and its offsets at position 9. Generation likewise writes the seven layer
 * attributes before its own two.
 */
namespace RalriRex.IfcEntities
{
  using System.Collections.Generic;
  using System.Numerics;
  using RalriRex.StepFile;

  //ENTITY IfcMaterialLayerWithOffsets
  //SUBTYPE OF (IfcMaterialLayer);
  //  OffsetDirection : IfcLayerSetDirectionEnum;
  //  OffsetValues : LIST [1:3] OF IfcLengthMeasure;
  //END_ENTITY;

  public class IfcMaterialLayerWithOffsets : IfcMaterialLayer
  {
    protected IfcLayerSetDirectionEnum _OffsetDirection;
    protected List<IfcLengthMeasure> _OffsetValues;

    public IfcLayerSetDirectionEnum OffsetDirection
    {
      get
      {
        return _OffsetDirection;
      }

      set
      {
        _OffsetDirection = value;
      }
    }

    public List<IfcLengthMeasure> OffsetValues
    {
      get
      {
        // The getter supplies an empty list on first read, so offsets can be added to a new
        // instance. A parse replaces the list with the one read from the record.
        if (_OffsetValues == null)
        {
          _OffsetValues = new List<IfcLengthMeasure>();
        }

        return _OffsetValues;
      }

      set
      {
        _OffsetValues = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);

      // Attribute 1: OffsetDirection of type IfcLayerSetDirectionEnum

      _OffsetDirection = (IfcLayerSetDirectionEnum)ifcFile.GetEnumItem(
        _StepId, _AttributeNo++, ref _StepRepresentation, IfcLayerSetDirectionEnum.AXIS1);

      // Attribute 2: OffsetValues

      _OffsetValues = ifcFile.GetSetOfTypedItems<IfcLengthMeasure>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      // Attribute 1: OffsetDirection
      ifcFile.RepresentAttribute(
        _OffsetDirection, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

      // Attribute 2: OffsetValues
      ifcFile.RepresentSetOf<IfcLengthMeasure>(
        _OffsetValues, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
