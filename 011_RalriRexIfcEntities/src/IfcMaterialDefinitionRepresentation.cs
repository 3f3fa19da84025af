/*
 * Links a product representation to the material it depicts, adding one reference after the
 * attributes of IfcProductRepresentation. Parsing runs the base parse first and then reads the
 * material at whatever position the base leaves in _AttributeNo. Generation writes the material in
 * the same place after the base attributes, so the two orders must stay matched.
 */
namespace RalriRex.IfcEntities
{
  using System;
  using System.Numerics;
  using RalriRex.StepFile;

  public class IfcMaterialDefinitionRepresentation : IfcProductRepresentation
  {
    protected IfcMaterial _RepresentedMaterial;
    public IfcMaterial RepresentedMaterial
    {
      get
      {
        return _RepresentedMaterial;
      }

      set
      {
        _RepresentedMaterial = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Attribute 1: RepresentedMaterial of type IfcMaterial

      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      _RepresentedMaterial = ifcFile.GetReferenceItem<IfcMaterial>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(
        _RepresentedMaterial, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
