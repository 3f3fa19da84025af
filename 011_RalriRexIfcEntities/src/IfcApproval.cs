namespace RalriRex.IfcEntities
{
  using System.Collections.Generic;

  using StepFile;

  /// <summary>
  /// Approval resource with nine explicit attributes, read and written in order. The collections
  /// below are inverse relations recovered from other records during import and are never written
  /// to the file.
  /// </summary>
  public class IfcApproval : RalriRexBaseObject
  {
    /// <summary>
    /// An identifier that defines the approval.
    /// </summary>
    protected IfcIdentifier _Identifier;
    public IfcIdentifier Identifier { get { return _Identifier; } set { _Identifier = value; } }



    /// <summary>
    /// An optional term that defines the role of the approval.
    /// </summary>
    protected IfcLabel _Name;
    public IfcLabel Name { get { return _Name; } set { _Name = value; } }



    /// <summary>
    /// An optional description of the approval.
    /// </summary>
    protected IfcText _Description;
    public IfcText Description { get { return _Description; } set { _Description = value; } }



    /// <summary>
    /// An optional date associated with the approval.
    /// </summary>
    protected IfcDateTime _TimeOfApproval;
    public IfcDateTime TimeOfApproval { get { return _TimeOfApproval; } set { _TimeOfApproval = value; } }



    /// <summary>
    /// An optional term defining the status of the approval.
    /// </summary>
    protected IfcLabel _Status;
    public IfcLabel Status { get { return _Status; } set { _Status = value; } }



    /// <summary>
    /// An optional term defining the level of the approval.
    /// </summary>
    protected IfcLabel _Level;
    public IfcLabel Level { get { return _Level; } set { _Level = value; } }



    /// <summary>
    /// An optional text that further defines the approval.
    /// </summary>
    protected IfcText _Qualifier;
    public IfcText Qualifier { get { return _Qualifier; } set { _Qualifier = value; } }



    /// <summary>
    /// An optional actor which sent the request for approval.
    /// </summary>
    protected IfcActorSelect _RequestingApproval;
    public IfcActorSelect RequestingApproval { get { return _RequestingApproval; } set { _RequestingApproval = value; } }



    /// <summary>
    /// An optional actor which granted the approval.
    /// </summary>
    protected IfcActorSelect _GivingApproval;
    public IfcActorSelect GivingApproval { get { return _GivingApproval; } set { _GivingApproval = value; } }



    /// <summary>
    /// Set of external references 
    /// </summary>
    protected List<IfcExternalReferenceRelationship> _HasExternalReferences;
    /// <summary>
    /// Built lazily from the relationships whose RelatedResourceObjects contains this approval. The
    /// list is only populated when first read during an import.
    /// </summary>
    public List<IfcExternalReferenceRelationship> HasExternalReferences
    {
      get
      {
        if (_HasExternalReferences == null)
        {
          if (RalriRexRoot.ImportingStepFile)
            _HasExternalReferences = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcExternalReferenceRelationship>(this, "RelatedResourceObjects");
          else
            _HasExternalReferences = new List<IfcExternalReferenceRelationship>();
        }
        return _HasExternalReferences;
      }
      set { _HasExternalReferences = value; }
    }



    /// <summary>
    /// A relates relationship with the set of objects to which this approval applies.     SELF\IfcRoot.HasAssociations[1]:          (version < IFC2x2) IfcRelAssociatesUsage              (version = IFC2x2) IfcRelAssociatesUsage                                            (version > = IFC2x3) IfcRelAssociatesApproval with (RelatingApproval : IfcApproval;                                                        RelatedObjects : IfcRoot )
    /// </summary>
    protected List<IfcRelAssociatesApproval> _ApprovedObjects;
    /// <summary>
    /// Inverse of IfcRelAssociatesApproval.RelatingApproval. It lists the association records that
    /// attach this approval to objects.
    /// </summary>
    public List<IfcRelAssociatesApproval> ApprovedObjects
    {
      get
      {
        if (_ApprovedObjects == null)
        {
          if (RalriRexRoot.ImportingStepFile)
            _ApprovedObjects = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssociatesApproval>(this, "RelatingApproval");
          else
            _ApprovedObjects = new List<IfcRelAssociatesApproval>();
        }
        return _ApprovedObjects;
      }
      set { _ApprovedObjects = value; }
    }



    /// <summary>
    /// A relates relationship with the set of resources to which this approval applies.     SELF\IfcResourceLevelRelationship.RelatedResourceObjects[1]:       IfcResourceApprovalRelationship with (RelatingApproval : IfcApproval       RelatedResourceObjects : IfcResourceObject)
    /// </summary>
    protected List<IfcResourceApprovalRelationship> _ApprovedResources;
    /// <summary>
    /// Inverse of IfcResourceApprovalRelationship.RelatingApproval. It gathers the resource
    /// relationships that point at this approval.
    /// </summary>
    public List<IfcResourceApprovalRelationship> ApprovedResources
    {
      get
      {
        if (_ApprovedResources == null)
        {
          if (RalriRexRoot.ImportingStepFile)
            _ApprovedResources = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcResourceApprovalRelationship>(this, "RelatingApproval");
          else
            _ApprovedResources = new List<IfcResourceApprovalRelationship>();
        }
        return _ApprovedResources;
      }
      set { _ApprovedResources = value; }
    }



    /// <summary>
    /// SELF\IfcResourceLevelRelationship.RelatedResourceObjects[1]: IfcApprovalRelationship with (RelatingApproval : IfcApproval                                                 RelatedApprovals : SET [1:?] OF IfcApproval);
    /// </summary>
    protected List<IfcApprovalRelationship> _IsRelatedWith;
    /// <summary>
    /// This property and Relates both hold IfcApprovalRelationship, but they match on different
    /// attributes. This one holds the relationships where this approval is among RelatedApprovals.
    /// </summary>
    public List<IfcApprovalRelationship> IsRelatedWith
    {
      get
      {
        if (_IsRelatedWith == null)
        {
          if (RalriRexRoot.ImportingStepFile)
            _IsRelatedWith = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcApprovalRelationship>(this, "RelatedApprovals");
          else
            _IsRelatedWith = new List<IfcApprovalRelationship>();
        }
        return _IsRelatedWith;
      }
      set { _IsRelatedWith = value; }
    }



    /// <summary>
    /// SELF\IfcResourceLevelRelationship.RelatedResourceObjects[1]: IfcApprovalRelationship with (RelatingApproval : IfcApproval                                                 RelatedApprovals : SET [1:?] OF IfcApproval);
    /// </summary>
    protected List<IfcApprovalRelationship> _Relates;
    /// <summary>
    /// Holds the relationships where this approval is the RelatingApproval, the counterpart of
    /// IsRelatedWith.
    /// </summary>
    public List<IfcApprovalRelationship> Relates
    {
      get
      {
        if (_Relates == null)
        {
          if (RalriRexRoot.ImportingStepFile)
            _Relates = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcApprovalRelationship>(this, "RelatingApproval");
          else
            _Relates = new List<IfcApprovalRelationship>();
        }
        return _Relates;
      }
      set { _Relates = value; }
    }


    /// <summary>
    /// The parser handles only the nine stored attributes, in schema order. The inverse lists are
    /// left null and fill in on demand.
    /// </summary>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;   // The invocation of this method is aware of the actual Step ID, so the _AttributeNo is initialized

      this._Identifier = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._TimeOfApproval = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._Status = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._Level = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._Qualifier = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // Both actor fields are selects, so the file decides whether each is a person, an
      // organisation or some other actor type.
      this._RequestingApproval = ifcFile.GetSelectItem<IfcActorSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._GivingApproval = ifcFile.GetSelectItem<IfcActorSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    /// <summary>
    /// The write order must mirror ParceStepRepresentation one to one so that attribute positions
    /// line up.
    /// </summary>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      ifcFile.RepresentAttribute(_Identifier, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_TimeOfApproval, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Status, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Level, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Qualifier, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_RequestingApproval, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_GivingApproval, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }

  }
}
