/*
 * Holds the six optional stiffness values of an edge boundary condition and moves them between a
 * STEP record and its fields. ParceStepRepresentation lets IfcBoundaryCondition read Name first,
 * then reads the three translational and three rotational values in the next six positions.
 * GenerateStepRepresentation writes them in that same order after the base has written Name. The
 * shared _AttributeNo counter carries the position from base to derived code, so the field order
 * in both methods has to stay the same as the record's attribute order.
 */
using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcBoundaryEdgeCondition
public class IfcBoundaryEdgeCondition : IfcBoundaryCondition {
  /// <summary>
  /// Translational and rotational values use different select types. None of the six has an
  /// initializer, so each keeps its type's default until it is parsed or assigned.
  /// </summary>
  protected IfcModulusOfTranslationalSubgradeReactionSelect  _TranslationalStiffnessByLengthX; // OPTIONAL
  protected IfcModulusOfTranslationalSubgradeReactionSelect  _TranslationalStiffnessByLengthY; // OPTIONAL
  protected IfcModulusOfTranslationalSubgradeReactionSelect  _TranslationalStiffnessByLengthZ; // OPTIONAL
  protected IfcModulusOfRotationalSubgradeReactionSelect     _RotationalStiffnessByLengthX; // OPTIONAL
  protected IfcModulusOfRotationalSubgradeReactionSelect     _RotationalStiffnessByLengthY; // OPTIONAL
  protected IfcModulusOfRotationalSubgradeReactionSelect     _RotationalStiffnessByLengthZ; // OPTIONAL

  public IfcModulusOfTranslationalSubgradeReactionSelect TranslationalStiffnessByLengthX { get => _TranslationalStiffnessByLengthX; set => _TranslationalStiffnessByLengthX = value; }
  public IfcModulusOfTranslationalSubgradeReactionSelect TranslationalStiffnessByLengthY { get => _TranslationalStiffnessByLengthY; set => _TranslationalStiffnessByLengthY = value; }
  public IfcModulusOfTranslationalSubgradeReactionSelect TranslationalStiffnessByLengthZ { get => _TranslationalStiffnessByLengthZ; set => _TranslationalStiffnessByLengthZ = value; }
  public IfcModulusOfRotationalSubgradeReactionSelect RotationalStiffnessByLengthX { get => _RotationalStiffnessByLengthX; set => _RotationalStiffnessByLengthX = value; }
  public IfcModulusOfRotationalSubgradeReactionSelect RotationalStiffnessByLengthY { get => _RotationalStiffnessByLengthY; set => _RotationalStiffnessByLengthY = value; }
  public IfcModulusOfRotationalSubgradeReactionSelect RotationalStiffnessByLengthZ { get => _RotationalStiffnessByLengthZ; set => _RotationalStiffnessByLengthZ = value; }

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
    // Resetting to 1 before the base call makes parsing start at the record's first attribute.
    // That slot is where IfcBoundaryCondition reads Name, which leaves the counter at 2 for the
    // reads below.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _TranslationalStiffnessByLengthX = ifcFile.GetSelectItem<IfcModulusOfTranslationalSubgradeReactionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    // After Name at position 1 and the X value at 2, Y is read at 3 and Z at 4. The rotational X,
    // Y and Z values follow at 5, 6 and 7.
    _TranslationalStiffnessByLengthY = ifcFile.GetSelectItem<IfcModulusOfTranslationalSubgradeReactionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _TranslationalStiffnessByLengthZ = ifcFile.GetSelectItem<IfcModulusOfTranslationalSubgradeReactionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _RotationalStiffnessByLengthX = ifcFile.GetSelectItem<IfcModulusOfRotationalSubgradeReactionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _RotationalStiffnessByLengthY = ifcFile.GetSelectItem<IfcModulusOfRotationalSubgradeReactionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _RotationalStiffnessByLengthZ = ifcFile.GetSelectItem<IfcModulusOfRotationalSubgradeReactionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
  }

  /// <summary>
  /// Writes each value at the position the counter holds after the base has written Name, in the
  /// same sequence that ParceStepRepresentation uses. Swapping two lines in only one of the two
  /// methods would put a value under the other attribute's position.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_TranslationalStiffnessByLengthX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_TranslationalStiffnessByLengthY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_TranslationalStiffnessByLengthZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_RotationalStiffnessByLengthX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_RotationalStiffnessByLengthY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_RotationalStiffnessByLengthZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
