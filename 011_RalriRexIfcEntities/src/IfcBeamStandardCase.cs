using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E3/IfcBeamStandardCase
public class IfcBeamStandardCase : IfcBeam {
  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcBeam-IfcBuildingElement-IfcElement-IfcProduct-IfcObject-IfcObjectDefinition (-IfcRoot, -IfcDefinitionSelect, -IfcHasContext)
  //                                                                                             (+IfcProduct...)
  //   Attributes: IfcRoot:               GlobalId, OwnerHistory, Name, Description
  //               IfcObjectDefinition:   - none
  //               IfcObject:             ObjectType
  //               IfcProduct:            ObjectPlacement, Representation
  //               IfcElement:            Tag
  //               IfcBuildingElement:    - none
  //               IfcBeam:               PredefinedType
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
  // IfcRoot
  // IfcObjectDefinition
  // IfcDefinitionSelect
  // IfcHasContext
  // IfcObject
  // IfcProduct
  //     Attribute          Parse            Generate          Table
  // ObjectPlacement           -             see above         
  // Representation         YES                 -           see above
  // IfcElement
  //     Attribute          Parse            Generate          Table
  // Tag                       -             see above         
  // IfcBuildingElement     YES               YES            IfcBeamStandardCase

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // This class adds no attributes of its own, so it only resets the counter and delegates to
    // IfcBeam, which reads PredefinedType last.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
  }

  /// <summary>
  /// Nothing is appended here, so the record written ends with the PredefinedType that IfcBeam
  /// writes.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
  }
}}
