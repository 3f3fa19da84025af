using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E3/IfcBoiler
public class IfcBoiler : IfcEnergyConversionDevice {
  /// <summary>
  /// Nullable, so an absent value stays null rather than falling back to a default like
  /// IfcBoilerType does.
  /// </summary>
  protected IfcBoilerTypeEnum?  _PredefinedType; // OPTIONAL

  public IfcBoilerTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcEnergyConversionDevice-IfcDistributionFlowElement-IfcDistributionElement-IfcElement-IfcProduct-IfcObject-IfcObjectDefinition (-IfcRoot, -IfcDefinitionSelect, -IfcHasContext)
  //                                                                                                                                            (+IfcProduct...)
  //   Attributes: IfcRoot:               GlobalId, OwnerHistory, Name, Description
  //               IfcObjectDefinition:   - none
  //               IfcObject:             ObjectType
  //               IfcProduct:            ObjectPlacement, Representation
  //               IfcElement:            Tag
  //               IfcDistributionElement: - none
  //               IfcDistributionFlowElement: - none
  //               IfcEnergyConversionDevice: - none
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
  // IfcDistributionElement    -               -             - none -      
  // IfcDistributionFlowElement
  //                           -               -             - none -      
  // IfcEnergyConversionDevice
  //                        YES               YES            IfcBoiler

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // Reset to 1 so that the long supertype chain, from IfcRoot down to IfcEnergyConversionDevice,
    // is read before PredefinedType.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _PredefinedType = (IfcBoilerTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBoilerTypeEnum.WATER);
  }

  /// <summary>
  /// The base writes every inherited attribute first, leaving _AttributeNo at PredefinedType's
  /// position for the final write.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
