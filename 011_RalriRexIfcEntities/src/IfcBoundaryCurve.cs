using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcBoundaryCurve
public class IfcBoundaryCurve : IfcCompositeCurveOnSurface {
  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcCompositeCurveOnSurface-IfcCompositeCurve-IfcBoundedCurve-IfcCurve-IfcGeometricRepresentationItem-IfcRepresentationItem
  //   Attributes: IfcRepresentationItem: - none
  //               IfcGeometricRepresentationItem: - none
  //               IfcCurve:              - none
  //               IfcBoundedCurve:       - none
  //               IfcCompositeCurve:     Segments, SelfIntersect
  //               IfcCompositeCurveOnSurface: - none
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
  // IfcBoundedCurve
  // IfcCompositeCurve
  // IfcCompositeCurveOnSurface
  //     Attribute          Parse            Generate          Table
  // IfcBoundaryCurve          -               -            IfcBoundaryCurve

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // No attributes are added at any level between IfcCompositeCurve and here, so parsing only
    // reads Segments and SelfIntersect.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
  }

  /// <summary>
  /// Nothing is appended here, so the output holds just the composite-curve attributes.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
  }
}}
