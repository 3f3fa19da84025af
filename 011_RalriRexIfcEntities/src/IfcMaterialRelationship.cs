/*
 * Relates one material to a list of other materials, with an optional expression label, on top of
 * the attributes of IfcResourceLevelRelationship. Parsing runs the base parse and then reads the
 * relating material, the related list and the expression at the next three positions. Generation
 * follows the same order after the base writes. The related list getter creates an empty list on
 * first read, but parse and generate work on the field directly.
 */
namespace RalriRex.IfcEntities
{
  using System;
  using System.Collections.Generic;
  using System.Numerics;
  using RalriRex.StepFile;

  //  ENTITY IfcMaterialRelationship;
  //    RelatingMaterial : IfcMaterial;
  //    RelatedMaterials : LIST[1:?] OF IfcMaterial;
  //    Expression : OPTIONAL IfcLabel;
  //  SUBTYPE OF (IfcResourceLevelRelationship);
  //  END_ENTITY;

  public class IfcMaterialRelationship : IfcResourceLevelRelationship
  {
    protected IfcMaterial _RelatingMaterial;
    protected List<IfcMaterial> _RelatedMaterials;
    protected IfcLabel _Expression;

    public IfcMaterial RelatingMaterial
    {
      get
      {
        return _RelatingMaterial;
      }

      set
      {
        _RelatingMaterial = value;
      }
    }

    public List<IfcMaterial> RelatedMaterials
    {
      get
      {
        if (_RelatedMaterials == null)
        {
          _RelatedMaterials = new List<IfcMaterial>();
        }

        return _RelatedMaterials;
      }

      set
      {
        _RelatedMaterials = value;
      }
    }

    public IfcLabel Expression
    {
      get
      {
        return _Expression;
      }

      set
      {
        _Expression = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // The base override is called after this assignment, so the position it leaves in the
      // counter decides where the relating material is read from.
      _AttributeNo = 1;

      base.ParceStepRepresentation(ifcFile);

      // Attribute 1
      _RelatingMaterial = ifcFile.GetReferenceItem<IfcMaterial>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 2
      _RelatedMaterials = ifcFile.GetSetOfReferenceItems<IfcMaterial>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 3
      _Expression = ifcFile.GetTypedItem<IfcLabel>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      // Attribute 1
      ifcFile.RepresentAttribute(
        _RelatingMaterial, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

      // Attribute 2
      ifcFile.RepresentSetOf<IfcMaterial>(
        _RelatedMaterials, _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 3
      ifcFile.RepresentAttribute(
        _Expression, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
