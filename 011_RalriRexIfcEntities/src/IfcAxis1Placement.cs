using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcAxis1Placement
public class IfcAxis1Placement : IfcPlacement {
  protected IfcDirection  _Axis; // OPTIONAL

  public IfcDirection Axis { get => _Axis; set => _Axis = value; }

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
    // Reset to 1 so that Location, read by the supertype, takes position 1 and Axis lands right
    // after it.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _Axis = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
  }

  /// <summary>
  /// Written after the supertype's Location so the attribute order matches the read order in
  /// ParceStepRepresentation.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_Axis, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
