using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E3/IfcBeamType
public class IfcBeamType : IfcBuildingElementType {
  /// <summary>
  /// Not nullable, and set to NOTDEFINED so the attribute always has a value to write, even when it
  /// is never parsed.
  /// </summary>
  protected IfcBeamTypeEnum   _PredefinedType = IfcBeamTypeEnum.NOTDEFINED; // OPTIONAL

  public IfcBeamTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcBuildingElementType-IfcElementType-IfcTypeObject-IfcObjectDefinition-IfcRoot
  //   Attributes: IfcRoot:               GlobalId, OwnerHistory, Name, Description
  //               IfcObjectDefinition:   - none
  //               IfcTypeObject:         ApplicableOccurrence, HasPropertySets, RepresentationMaps, Tag
  //               IfcElementType:        ElementType
  //               IfcBuildingElementType: - none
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
  // IfcBuildingElementType YES               YES          see above

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // Start at 1 so that the supertype chain fills the leading positions before PredefinedType is
    // read.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _PredefinedType = (IfcBeamTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBeamTypeEnum.BEAM);
  }

  /// <summary>
  /// Supertypes are written first so that PredefinedType stays the final attribute of the record.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
