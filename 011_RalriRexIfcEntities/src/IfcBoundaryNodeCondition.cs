/*
 * Holds the six optional stiffness values of a node boundary condition and maps them to and from a
 * STEP record. Parsing lets IfcBoundaryCondition take Name at position 1, then reads translational
 * X, Y, Z and rotational X, Y, Z at positions 2 to 7; generation writes them in the same order.
 * IfcBoundaryNodeConditionWarping builds on this class: it calls these methods first and then
 * handles its warping value at position 8. Changing the count or order here therefore moves that
 * position too.
 */
using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcBoundaryNodeCondition
public class IfcBoundaryNodeCondition : IfcBoundaryCondition {
  /// <summary>
  /// Translational and rotational values are separate select types. None has an initializer, so
  /// each stays at its type's default until parsed or assigned.
  /// </summary>
  protected IfcTranslationalStiffnessSelect  _TranslationalStiffnessX; // OPTIONAL
  protected IfcTranslationalStiffnessSelect  _TranslationalStiffnessY; // OPTIONAL
  protected IfcTranslationalStiffnessSelect  _TranslationalStiffnessZ; // OPTIONAL
  protected IfcRotationalStiffnessSelect     _RotationalStiffnessX; // OPTIONAL
  protected IfcRotationalStiffnessSelect     _RotationalStiffnessY; // OPTIONAL
  protected IfcRotationalStiffnessSelect     _RotationalStiffnessZ; // OPTIONAL

  public IfcTranslationalStiffnessSelect TranslationalStiffnessX { get => _TranslationalStiffnessX; set => _TranslationalStiffnessX = value; }
  public IfcTranslationalStiffnessSelect TranslationalStiffnessY { get => _TranslationalStiffnessY; set => _TranslationalStiffnessY = value; }
  public IfcTranslationalStiffnessSelect TranslationalStiffnessZ { get => _TranslationalStiffnessZ; set => _TranslationalStiffnessZ = value; }
  public IfcRotationalStiffnessSelect RotationalStiffnessX { get => _RotationalStiffnessX; set => _RotationalStiffnessX = value; }
  public IfcRotationalStiffnessSelect RotationalStiffnessY { get => _RotationalStiffnessY; set => _RotationalStiffnessY = value; }
  public IfcRotationalStiffnessSelect RotationalStiffnessZ { get => _RotationalStiffnessZ; set => _RotationalStiffnessZ = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcBoundaryCondition
  // Subtypes:   IfcBoundaryNodeConditionWarping
  //   Attributes: Name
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

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // Setting 1 here is what lets a subtype call work. The warping subtype also sets 1 before
    // calling this method, and the counter then runs 1 through 7 across Name and the six values
    // below.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _TranslationalStiffnessX = ifcFile.GetSelectItem<IfcTranslationalStiffnessSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _TranslationalStiffnessY = ifcFile.GetSelectItem<IfcTranslationalStiffnessSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _TranslationalStiffnessZ = ifcFile.GetSelectItem<IfcTranslationalStiffnessSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    // The rotational values come after all three translational ones, at positions 5, 6 and 7.
    _RotationalStiffnessX = ifcFile.GetSelectItem<IfcRotationalStiffnessSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _RotationalStiffnessY = ifcFile.GetSelectItem<IfcRotationalStiffnessSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _RotationalStiffnessZ = ifcFile.GetSelectItem<IfcRotationalStiffnessSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
  }

  /// <summary>
  /// Keeps the same sequence as parsing, writing after Name and before any subtype value, so each
  /// value goes back to the position it was read from.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_TranslationalStiffnessX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_TranslationalStiffnessY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_TranslationalStiffnessZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_RotationalStiffnessX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_RotationalStiffnessY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_RotationalStiffnessZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
