using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E3/IfcBeam
public class IfcBeam : IfcBuildingElement {
  /// <summary>
  /// Nullable, unlike IfcBeamType, so an omitted value stays null here and is not replaced by a
  /// default.
  /// </summary>
  protected IfcBeamTypeEnum?  _PredefinedType; // OPTIONAL

  public IfcBeamTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcBuildingElement-IfcElement-IfcProduct-IfcObject-IfcObjectDefinition (-IfcRoot, -IfcDefinitionSelect, -IfcHasContext)
  //                                                                                    (+IfcProduct...)
  //   Attributes: IfcRoot:               GlobalId, OwnerHistory, Name, Description
  //               IfcObjectDefinition:   - none
  //               IfcObject:             ObjectType
  //               IfcProduct:            ObjectPlacement, Representation
  //               IfcElement:            Tag
  //               IfcBuildingElement:    - none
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
  // IfcBuildingElement     YES               YES            IfcBeam

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // Reset to 1 so that the whole inherited chain reads from the start and PredefinedType takes
    // the position after the last inherited attribute.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _PredefinedType = (IfcBeamTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBeamTypeEnum.BEAM);
  }

  /// <summary>
  /// PredefinedType is written only after every inherited attribute, so that the counter points at
  /// its slot.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
