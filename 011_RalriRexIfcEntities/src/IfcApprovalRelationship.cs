namespace RalriRex.IfcEntities
{
  using System.Collections.Generic;

  using StepFile;

  /// <summary>
  /// The inherited relationship attributes come first in the record. This class's two attributes
  /// follow at the positions after them.
  /// </summary>
  public class IfcApprovalRelationship : IfcResourceLevelRelationship
  {
    /// <summary>
    /// SELF\IfcApprovalRelationship.RelatingApproval[1]: The ApprovalRelationships that form a chain can not be cyclic.
    /// </summary>
    protected IfcApproval _RelatingApproval;
    public IfcApproval RelatingApproval { get { return _RelatingApproval; } set { _RelatingApproval = value; } }



    protected List<IfcApproval> _RelatedApprovals;
    public List<IfcApproval> RelatedApprovals { get { if (_RelatedApprovals == null) { _RelatedApprovals = new List<IfcApproval>(); } return _RelatedApprovals; } set { _RelatedApprovals = value; } }


    /// <summary>
    /// Sets _AttributeNo to 1 before calling the base class, so the base reads its attributes from
    /// position 1. This entity's own attributes then continue from the counter the base leaves
    /// behind.
    /// </summary>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;   // The invocation of this method is aware of the actual Step ID, so the _AttributeNo is initialized

      base.ParceStepRepresentation(ifcFile);

      // Read only after base.ParceStepRepresentation has advanced _AttributeNo past the inherited
      // attributes.
      this._RelatingApproval = ifcFile.GetReferenceItem<IfcApproval>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._RelatedApprovals = ifcFile.GetSetOfReferenceItems<IfcApproval>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    /// <summary>
    /// Calls the base writer first for the same positional reason as the parser.
    /// </summary>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_RelatingApproval, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentSetOf<IfcApproval>(_RelatedApprovals, _StepId, _AttributeNo++, ref _StepRepresentation);
    }

  }
}
