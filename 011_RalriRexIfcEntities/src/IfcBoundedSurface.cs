using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcBoundedSurface
public abstract class IfcBoundedSurface : IfcSurface {
  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcSurface-IfcGeometricRepresentationItem-IfcRepresentationItem
  //   Attributes: IfcRepresentationItem: - none
  //               IfcGeometricRepresentationItem: - none
  //               IfcSurface:            - none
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
  // IfcSurface
  //
  //   none
  //
  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // An abstract pass-through that contributes no attributes, so parsing simply continues in
    // IfcSurface.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
  }

  /// <summary>
  /// Adds nothing, so subtype attributes follow straight after those of IfcSurface.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
  }
}}
