using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E3/IfcAudioVisualApplianceType
public class IfcAudioVisualApplianceType : IfcFlowTerminalType {
  /// <summary>
  /// Defaults to NOTDEFINED, so a freshly built type object writes that value unless PredefinedType
  /// is set.
  /// </summary>
  protected IfcAudioVisualApplianceTypeEnum   _PredefinedType = IfcAudioVisualApplianceTypeEnum.NOTDEFINED; // OPTIONAL

  public IfcAudioVisualApplianceTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcFlowTerminalType-IfcElementType-IfcTypeObject-IfcObjectDefinition-IfcRoot
  //   Attributes: IfcRoot:           GlobalId, OwnerHistory, Name, Description
  //               IfcObjectDefinition: - none -
  //               IfcTypeObject:       ApplicableOccurrence, HasPropertySets, RepresentationMaps, Tag
  //               IfcElementType:      ElementType
  //               IfcFlowTerminalType: - none -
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
  //     Attribute          Parse            Generate          Table
  // IfcTypeObject          YES               YES          see above
  // IfcElementType         YES               YES          see above
  // IfcFlowTerminalType    YES               YES          see above

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // Resetting to 1 before the base call lets each supertype read its attributes from position 1
    // upward, and this class then reads the next free slot.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _PredefinedType = (IfcAudioVisualApplianceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAudioVisualApplianceTypeEnum.AMPLIFIER);
  }

  /// <summary>
  /// The supertype must write first so that _AttributeNo has moved past the inherited attributes
  /// before PredefinedType is written at the next position.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
