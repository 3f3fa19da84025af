using System.Collections.Generic;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// Property resource - supports added capabilities of property sets and properties, including constraints, dependencies, references, and libraries. These capabilities are exposed at levels above the IfcProperty subtree, to accommodate extended properties and qualified properties.
  /// <para>Rules:</para>
  /// <para><a href="http://www.buildingsmart-tech.org/ifc/IFC4/Add2_TC1/html/ifcpropertyresource/lexical/ifcpropertyabstraction.htm#{6443b1c8-e700-487f-bd2c-0c830b409df0}" target="_blank">WR1Constraint</a> - (=WR61) Must not apply constraints of type IfcObjective to properties (i.e. instances of IfcPropertyAbstraction). This global rule is applied to property sets, and also to individual properties and complex properties, either where they occur within property sets or independently. Only resource constraints are appropriate for property sets and properties. This is a value constraint, expressed in SELF currently due to conditions involving temporal functions.</para>
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public abstract class IfcPropertyAbstraction : RalriRexBaseObject
  {
    /// <summary>
    /// Built on first access: during import from external-reference relationships naming this
    /// object, otherwise an empty list.
    /// </summary>
    protected List<IfcExternalReferenceRelationship> _HasExternalReferences = null;
    public List<IfcExternalReferenceRelationship> HasExternalReferences    {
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
      set { _HasExternalReferences = value; }
    }


    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Root of the property tree with no direct attributes; it only starts the counter at 1 for
      // subclasses.
      _AttributeNo = 1;
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
    }
  }
}
