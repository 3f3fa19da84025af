/*
 * Extends IfcExtendedProperties with a reference to the material definition that the properties
 * describe. The base attributes are parsed and written first, then the reference at the next
 * position. During an import, IfcMaterialDefinition.HasProperties finds these objects through this
 * Material attribute.
 */
namespace RalriRex.IfcEntities
{
  using System;
  using System.Numerics;
  using RalriRex.StepFile;

  public class IfcMaterialProperties : IfcExtendedProperties
  {
    protected IfcMaterialDefinition _Material;

    // Attributes
    public IfcMaterialDefinition Material
    {
      get
      {
        return _Material;
      }

      set
      {
        _Material = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;

      base.ParceStepRepresentation(ifcFile);

      // Attribute 1
      _Material = ifcFile.GetReferenceItem<IfcMaterialDefinition>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      // Attribute 1
      ifcFile.RepresentAttribute(
        _Material, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
