using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcBoundedCurve
public abstract class IfcBoundedCurve : IfcCurve {
  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcCurve-IfcGeometricRepresentationItem-IfcRepresentationItem
  //   Attributes: IfcRepresentationItem: - none
  //               IfcGeometricRepresentationItem: - none
  //               IfcCurve:              - none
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
  // IfcGeometricRepresentationItem
  // IfcCurve
  //
  //   none
  //
  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // An abstract step in the chain that adds no attributes and only passes parsing through to
    // IfcCurve.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
  }

  /// <summary>
  /// Nothing is written here, so subtypes append directly after the attributes of IfcCurve.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
  }
}}
