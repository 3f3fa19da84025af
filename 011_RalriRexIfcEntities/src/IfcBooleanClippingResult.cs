using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcBooleanClippingResult
public class IfcBooleanClippingResult : IfcBooleanResult {
  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcBooleanResult-IfcGeometricRepresentationItem-IfcRepresentationItem
  //   Attributes: IfcRepresentationItem: - none
  //               IfcGeometricRepresentationItem: - none
  //               IfcBooleanResult:      Operator, FirstOperand, SecondOperand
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
  // IfcBooleanResult
  //     Attribute          Parse            Generate          Table
  // Operator               YES               YES          see above
  // FirstOperand           YES               YES          see above
  // SecondOperand          YES               YES          see above

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // This subtype adds no attributes, so it parses exactly Operator, FirstOperand and
    // SecondOperand through IfcBooleanResult.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
  }

  /// <summary>
  /// Nothing is added, so the generated record is identical in shape to that of IfcBooleanResult.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
  }
}}
