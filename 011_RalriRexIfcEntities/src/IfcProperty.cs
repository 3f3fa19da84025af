using System.Collections.Generic;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// A property is a named value that has an origin in a property set. Multiple instances of this property with different values may occur within the property set. Therefore the property name is unique within the property set but not across the entire IFC file. It transfers properties as name value pairs or a set of such pairs.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public abstract class IfcProperty : IfcPropertyAbstraction
  {
    /// <summary>
    /// Name and Description follow the attributes read by the base class.
    /// </summary>
    protected IfcIdentifier _Name;
    /// <summary>
    /// Direct attribute Name. The name of the property. It is the name used as type for the property as identified for the property set. The name shall have a capital N. The IfcIdentifier allows for a maximum of 255 characters.
    ///  Note: This attribute corresponds to the PropertyName, defined within ISO 10303 part 41. The IFC form is used here to avoid implementation conflicts with the EXPRESS keywords of ISO 10303-41.
    /// </summary>
    public IfcIdentifier Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    protected IfcText _Description;
    /// <summary>
    /// Direct attribute Description. The description of the property. The IfcText allows for a maximum of 255 characters.
    /// </summary>
    public IfcText Description
    {
      get { return _Description; }
      set { _Description = value; }
    }

    /// <summary>
    /// Inverse sets below are built on first access during import by searching for instances whose
    /// named attribute points here; otherwise each starts empty.
    /// </summary>
    protected List<IfcPropertySet> _PartOfPset = null;
    public List<IfcPropertySet> PartOfPset    {
      get
      {
        if (_PartOfPset == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            // Property sets and complex properties both use HasProperties, but the generic type
            // keeps the two searches apart.
            _PartOfPset = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcPropertySet>(this, "HasProperties");
          }
          else
          {
            _PartOfPset = new List<IfcPropertySet>();
          }
        }
        return _PartOfPset;
      }
      set { _PartOfPset = value; }
    }
    protected List<IfcPropertyDependencyRelationship> _PropertyForDependance = null;
    public List<IfcPropertyDependencyRelationship> PropertyForDependance    {
      get
      {
        if (_PropertyForDependance == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            // DependingProperty is read here for PropertyForDependance; the two dependency lists
            // use opposite ends of the same relationship.
            _PropertyForDependance = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcPropertyDependencyRelationship>(this, "DependingProperty");
          }
          else
          {
            _PropertyForDependance = new List<IfcPropertyDependencyRelationship>();
          }
        }
        return _PropertyForDependance;
      }
      set { _PropertyForDependance = value; }
    }
    protected List<IfcPropertyDependencyRelationship> _PropertyDependsOn = null;
    public List<IfcPropertyDependencyRelationship> PropertyDependsOn    {
      get
      {
        if (_PropertyDependsOn == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            // DependantProperty is the other end, so a relationship can show up in both lists of
            // two different properties.
            _PropertyDependsOn = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcPropertyDependencyRelationship>(this, "DependantProperty");
          }
          else
          {
            _PropertyDependsOn = new List<IfcPropertyDependencyRelationship>();
          }
        }
        return _PropertyDependsOn;
      }
      set { _PropertyDependsOn = value; }
    }
    protected List<IfcComplexProperty> _PartOfComplex = null;
    public List<IfcComplexProperty> PartOfComplex    {
      get
      {
        if (_PartOfComplex == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            // Same attribute name as PartOfPset, but only complex properties are collected.
            _PartOfComplex = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcComplexProperty>(this, "HasProperties");
          }
          else
          {
            _PartOfComplex = new List<IfcComplexProperty>();
          }
        }
        return _PartOfComplex;
      }
      set { _PartOfComplex = value; }
    }
    protected List<IfcResourceConstraintRelationship> _HasConstraints = null;
    public List<IfcResourceConstraintRelationship> HasConstraints    {
      get
      {
        if (_HasConstraints == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            // Constraint and approval relationships both use RelatedResourceObjects; the element
            // type keeps them separate.
            _HasConstraints = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcResourceConstraintRelationship>(this, "RelatedResourceObjects");
          }
          else
          {
            _HasConstraints = new List<IfcResourceConstraintRelationship>();
          }
        }
        return _HasConstraints;
      }
      set { _HasConstraints = value; }
    }
    protected List<IfcResourceApprovalRelationship> _HasApprovals = null;
    public List<IfcResourceApprovalRelationship> HasApprovals    {
      get
      {
        if (_HasApprovals == null)
        {
          if (RalriRexRoot.ImportingStepFile)
          {
            _HasApprovals = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcResourceApprovalRelationship>(this, "RelatedResourceObjects");
          }
          else
          {
            _HasApprovals = new List<IfcResourceApprovalRelationship>();
          }
        }
        return _HasApprovals;
      }
      set { _HasApprovals = value; }
    }


    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Reset so the base starts reading at position 1 before Name and Description.
      _AttributeNo = 1;

      // retrieve the inherited attributes
      base.ParceStepRepresentation(ifcFile);

      // Name is an identifier while Description is free text; their positions follow the base
      // attributes.
      _Name = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);

      // The counter must already be at the next free position when this method is entered.
      ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
