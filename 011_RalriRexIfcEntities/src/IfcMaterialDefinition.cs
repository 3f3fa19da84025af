/*
 * Abstract base for material definitions that holds three lists of relationships pointing back at
 * the object, and puts no attributes of its own into a STEP record. Each list is filled lazily on
 * first read. While RalriRexRoot reports a STEP import in progress, the importer is asked for the
 * entities whose named attribute points at this object; otherwise an empty list is made. The parse
 * override only resets the attribute counter to 1, so subclasses that call it first start their
 * own attributes at position 1. The generate override writes nothing.
 */
namespace RalriRex.IfcEntities
{
  using System.Collections.Generic;
  using System.Numerics;
  using RalriRex.StepFile;

  public abstract class IfcMaterialDefinition : RalriRexBaseObject
  {
    protected List<IfcRelAssociatesMaterial> _AssociatedTo;

    protected List<IfcExternalReferenceRelationship> _HasExternalReferences;

    protected List<IfcMaterialProperties> _HasProperties;

    // Inverse attributes
    public List<IfcRelAssociatesMaterial> AssociatedTo
    {
      get
      {
        // The list is computed once and cached, so later gets return the same list until the
        // setter replaces it. Setting null makes the next get compute it again.
        if (_AssociatedTo == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            _AssociatedTo = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssociatesMaterial>(this, "RelatingMaterial");
          }
          else
          {
            _AssociatedTo = new List<IfcRelAssociatesMaterial>();
          }
        }

        return _AssociatedTo;
      }

      set
      {
        _AssociatedTo = value;
      }
    }

    public List<IfcExternalReferenceRelationship> HasExternalReferences
    {
      get
      {
        if (_HasExternalReferences == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            _HasExternalReferences = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcExternalReferenceRelationship>(this, "RelatedResourceObjects");
          }
          else
          {
            _HasExternalReferences = new List<IfcExternalReferenceRelationship>();
          }
        }

        return _HasExternalReferences;
      }

      set
      {
        _HasExternalReferences = value;
      }
    }

    public List<IfcMaterialProperties> HasProperties
    {
      get
      {
        if (_HasProperties == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            _HasProperties = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcMaterialProperties>(this, "Material");
          }
          else
          {
            _HasProperties = new List<IfcMaterialProperties>();
          }
        }

        return _HasProperties;
      }

      set
      {
        _HasProperties = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      return;
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      return;
    }
  }
}
