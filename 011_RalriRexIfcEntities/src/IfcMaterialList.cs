/*
 * Holds a plain list of material references as the only attribute of a STEP record. It derives
 * directly from RalriRexBaseObject and calls no base parse, so the list is read from position 1
 * and written back through RepresentSetOf. The getter creates an empty list on first read.
 */
namespace RalriRex.IfcEntities
{
  using System;
  using System.Collections.Generic;
  using System.Numerics;
  using RalriRex.StepFile;

  //  ENTITY IfcMaterialList;
  //    Materials : LIST[1:?] OF IfcMaterial;
  //  END_ENTITY;

  public class IfcMaterialList : RalriRexBaseObject
  {
    protected List<IfcMaterial> _Materials;

    // Attributes
    public List<IfcMaterial> Materials
    {
      get
      {
        if (_Materials == null)
        {
          _Materials = new List<IfcMaterial>();
        }

        return _Materials;
      }

      set
      {
        _Materials = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;

      // Attribute 1
      _Materials = ifcFile.GetSetOfReferenceItems<IfcMaterial>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // Attribute 1
      ifcFile.RepresentSetOf<IfcMaterial>(
        _Materials, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
