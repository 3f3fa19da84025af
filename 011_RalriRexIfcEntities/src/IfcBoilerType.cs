using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E3/IfcBoilerType
public class IfcBoilerType : IfcEnergyConversionDeviceType {
  /// <summary>
  /// Defaults to NOTDEFINED and cannot be null, so generation always emits an enumeration value
  /// here.
  /// </summary>
  protected IfcBoilerTypeEnum   _PredefinedType = IfcBoilerTypeEnum.NOTDEFINED; // OPTIONAL

  public IfcBoilerTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcEnergyConversionDeviceType-IfcDistributionFlowElementType-IfcDistributionElementType-IfcElementType-IfcTypeObject-IfcObjectDefinition-IfcRoot
  //   Attributes: IfcRoot:               GlobalId, OwnerHistory, Name, Description
  //               IfcObjectDefinition:   - none
  //               IfcTypeObject:         ApplicableOccurrence, HasPropertySets, RepresentationMaps, Tag
  //               IfcElementType:        ElementType
  //               IfcDistributionElementType: - none
  //               IfcDistributionFlowElementType: - none
  //               IfcEnergyConversionDeviceType: - none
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
  // IfcDistributionElementType
  //                           -               -             - none -      
  // IfcDistributionFlowElementType
  //                           -               -             - none -      
  // IfcEnergyConversionDeviceType
  //                        YES               YES            IfcBoilerType

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // Reset to 1 so that the inherited type attributes take the leading positions and
    // PredefinedType takes the next one.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _PredefinedType = (IfcBoilerTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBoilerTypeEnum.WATER);
  }

  /// <summary>
  /// PredefinedType must be written after all inherited attributes to keep the record's attribute
  /// order intact.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
