/*
 * Extends a material profile with a list of offset lengths. The IfcMaterialProfile parse uses
 * positions 1 to 6, so the offsets are read as a list of typed values from position 7. Generation
 * appends them after the six profile attributes. The getter creates an empty list on first read.
 */
namespace RalriRex.IfcEntities
{
  using System;
  using System.Collections.Generic;
  using System.Numerics;
  using RalriRex.StepFile;

  ////========= IfcMaterialProfileWithOffsets =========
  //ENTITY IfcMaterialProfileWithOffsets
  // SUBTYPE OF (IfcMaterialProfile);
  //   OffsetValues    : LIST [1:2] OF IfcLengthMeasure;
  //END_ENTITY;

  public class IfcMaterialProfileWithOffsets : IfcMaterialProfile
  {
    protected List<IfcLengthMeasure> _OffsetValues;

    public List<IfcLengthMeasure> OffsetValues
    {
      get
      {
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

      // Attribute 1: OffsetValues of type list of IfcLengthMeasure

      _OffsetValues = ifcFile.GetSetOfTypedItems<IfcLengthMeasure>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      // Attribute 1: OffsetValues
      ifcFile.RepresentSetOf<IfcLengthMeasure>(
        _OffsetValues, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
