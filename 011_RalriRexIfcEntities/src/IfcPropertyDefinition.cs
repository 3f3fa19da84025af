using System.Collections.Generic;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// An abstract supertype of IfcPropertySetDefinition, IfcPreDefinedPropertySet and IfcMaterialProperties.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public abstract class IfcPropertyDefinition : IfcRoot
  {
    protected List<IfcRelDeclares> _HasContext = null;
    public List<IfcRelDeclares> HasContext    {
      get
      {
        if (_HasContext == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            _HasContext = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelDeclares>(this, "RelatedDefinitions");
          }
          else
          {
            _HasContext = new List<IfcRelDeclares>();
          }
        }
        return _HasContext;
      }
      set { _HasContext = value; }
    }
    protected List<IfcRelAssociates> _HasAssociations = null;
    public List<IfcRelAssociates> HasAssociations    {
      get
      {
        if (_HasAssociations == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            _HasAssociations = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssociates>(this, "RelatedObjects");
          }
          else
          {
            _HasAssociations = new List<IfcRelAssociates>();
          }
        }
        return _HasAssociations;
      }
      set { _HasAssociations = value; }
    }


    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // No own attributes; only resets the counter for the base read.
      _AttributeNo = 1;

      // retrieve the inherited attributes
      base.ParceStepRepresentation(ifcFile);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);
    }
  }
}
