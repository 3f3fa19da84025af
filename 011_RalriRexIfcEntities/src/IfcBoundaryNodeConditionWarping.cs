using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcBoundaryNodeConditionWarping
public class IfcBoundaryNodeConditionWarping : IfcBoundaryNodeCondition {
  /// <summary>
  /// An optional warping stiffness appended after the seven attributes of IfcBoundaryNodeCondition,
  /// at position 8.
  /// </summary>
  protected IfcWarpingStiffnessSelect  _WarpingStiffness; // OPTIONAL

  public IfcWarpingStiffnessSelect WarpingStiffness { get => _WarpingStiffness; set => _WarpingStiffness = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcBoundaryNodeCondition-IfcBoundaryCondition
  //   Attributes: Name, TranslationalStiffnessX, TranslationalStiffnessY, TranslationalStiffnessZ, RotationalStiffnessX, RotationalStiffnessY, RotationalStiffnessZ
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
  // Name                   YES               YES            IfcBoundaryCondition
  // TranslationalStiffnessX
  //                        YES               YES            IfcBoundaryNodeCondition
  // TranslationalStiffnessY
  //                        YES               YES            IfcBoundaryNodeCondition
  // TranslationalStiffnessZ
  //                        YES               YES            IfcBoundaryNodeCondition
  // RotationalStiffnessX   YES               YES            IfcBoundaryNodeCondition
  // RotationalStiffnessY   YES               YES            IfcBoundaryNodeCondition
  // RotationalStiffnessZ   YES               YES            IfcBoundaryNodeCondition

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // Reset to 1 so that the base reads Name and the six stiffnesses, leaving WarpingStiffness at
    // position 8.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _WarpingStiffness = ifcFile.GetSelectItem<IfcWarpingStiffnessSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
  }

  /// <summary>
  /// Written last, after the base has emitted Name and the six stiffnesses.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_WarpingStiffness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
