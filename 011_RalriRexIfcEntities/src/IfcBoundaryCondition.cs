using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcBoundaryCondition
public abstract class IfcBoundaryCondition : RalriRexBaseObject {
  /// <summary>
  /// Root of the boundary-condition hierarchy, with no supertype of its own, so Name always sits at
  /// position 1.
  /// </summary>
  protected IfcLabel  _Name;

  public IfcLabel Name { get => _Name; set => _Name = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: no supertypes
  // Subtypes:   IfcBoundaryEdgeCondition, IfcBoundaryFaceCondition, IfcBoundaryNodeCondition, IfcBoundaryNodeConditionWarping
  //   Attributes: IfcBoundaryCondition:  Name
  //
  //-------------------
  // Derived attributes
  //
  //   none
  //
  //-------------------
  // Inverse attributes
  //
  //   none
  //
  //-----------------
  // Supertype tables
  //
  //     Attribute          Parse            Generate          Table
  // IfcBoundaryCondition   YES               YES            IfcBoundaryCondition

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // There is no base call here because RalriRexBaseObject contributes no attributes to this
    // record.
    _AttributeNo                    = 1;

    // Parsing of explicit attributes
    _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
  }

  /// <summary>
  /// Only Name is written here, and subtypes append their own attributes after it.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
