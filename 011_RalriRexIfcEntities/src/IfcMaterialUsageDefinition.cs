/*
 * Abstract base for material usage definitions. It holds only the lazily built list of material
 * associations that point at it, and adds no attributes to a STEP record. During an import the
 * list is requested from the importer by the RelatingMaterial attribute; otherwise an empty list
 * is made, and either result is then cached. Parse only resets the counter to 1, so subclasses
 * start at position 1, and generate writes nothing.
 */
namespace RalriRex.IfcEntities
{
  using System.Collections.Generic;
  using System.Numerics;
  using RalriRex.StepFile;

  public abstract class IfcMaterialUsageDefinition : RalriRexBaseObject
  {
    protected List<IfcRelAssociatesMaterial> _AssociatedTo;

    // Inverse attributes
    public List<IfcRelAssociatesMaterial> AssociatedTo
    {
      get
      {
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
