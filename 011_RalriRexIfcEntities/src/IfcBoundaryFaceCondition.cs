/*
 * Holds the three optional area-based stiffness values of a face boundary condition and maps them
 * to and from a STEP record. Parsing and generation both run IfcBoundaryCondition first for Name,
 * then handle X, Y and Z in that order through the shared _AttributeNo counter. As a result,
 * positions 2, 3 and 4 carry X, Y and Z.
 */
using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcBoundaryFaceCondition
public class IfcBoundaryFaceCondition : IfcBoundaryCondition {
  /// <summary>
  /// All three axes share one select type and have no initializer, so they stay at the type's
  /// default until parsed or set.
  /// </summary>
  protected IfcModulusOfSubgradeReactionSelect  _TranslationalStiffnessByAreaX; // OPTIONAL
  protected IfcModulusOfSubgradeReactionSelect  _TranslationalStiffnessByAreaY; // OPTIONAL
  protected IfcModulusOfSubgradeReactionSelect  _TranslationalStiffnessByAreaZ; // OPTIONAL

  public IfcModulusOfSubgradeReactionSelect TranslationalStiffnessByAreaX { get => _TranslationalStiffnessByAreaX; set => _TranslationalStiffnessByAreaX = value; }
  public IfcModulusOfSubgradeReactionSelect TranslationalStiffnessByAreaY { get => _TranslationalStiffnessByAreaY; set => _TranslationalStiffnessByAreaY = value; }
  public IfcModulusOfSubgradeReactionSelect TranslationalStiffnessByAreaZ { get => _TranslationalStiffnessByAreaZ; set => _TranslationalStiffnessByAreaZ = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcBoundaryCondition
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
    // The count starts at 1 so the base reads Name first and the X, Y and Z reads below land on
    // the following positions.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _TranslationalStiffnessByAreaX = ifcFile.GetSelectItem<IfcModulusOfSubgradeReactionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _TranslationalStiffnessByAreaY = ifcFile.GetSelectItem<IfcModulusOfSubgradeReactionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _TranslationalStiffnessByAreaZ = ifcFile.GetSelectItem<IfcModulusOfSubgradeReactionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
  }

  /// <summary>
  /// Output order must match the parse order above, so that reading a generated record puts each
  /// value back in the same field.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_TranslationalStiffnessByAreaX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_TranslationalStiffnessByAreaY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_TranslationalStiffnessByAreaZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
