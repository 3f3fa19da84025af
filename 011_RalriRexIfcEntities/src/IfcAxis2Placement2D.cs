using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcAxis2Placement2D
public class IfcAxis2Placement2D : IfcPlacement {
  protected IfcDirection  _RefDirection; // OPTIONAL

  public IfcDirection RefDirection { get => _RefDirection; set => _RefDirection = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcPlacement
  //   Attributes: Location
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
  // IfcRepresentationItem
  // IfcPlacement
  //     Attribute          Parse            Generate          Table
  // Location               YES               YES          see above

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // Counter restarts at 1, so the supertype's Location is position 1 and RefDirection takes the
    // next one.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _RefDirection = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
  }

  /// <summary>
  /// Order must mirror parsing, with supertype attributes first and RefDirection after them.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_RefDirection, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
