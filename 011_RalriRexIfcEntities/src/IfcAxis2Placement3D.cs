using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcAxis2Placement3D
public class IfcAxis2Placement3D : IfcPlacement {
  protected IfcDirection  _Axis; // OPTIONAL
  protected IfcDirection  _RefDirection; // OPTIONAL

  public IfcDirection Axis { get => _Axis; set => _Axis = value; }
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
    // Starts at 1 so that Location comes first, followed by Axis and then RefDirection.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _Axis = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
    // Must stay after Axis, because each read takes the next position and swapping them would swap
    // the two directions.
    _RefDirection = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
  }

  /// <summary>
  /// The write order, Location then Axis then RefDirection, must match the parse order for a record
  /// to survive a round trip.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_Axis, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_RefDirection, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
