using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E2/IfcBlock
public class IfcBlock : IfcCsgPrimitive3D {
  /// <summary>
  /// The three lengths start at 0.0 until parsed or set. The type name implies a positive value, so
  /// a zero left unset reaches the output unchanged.
  /// </summary>
  protected IfcPositiveLengthMeasure  _XLength = (IfcPositiveLengthMeasure)0.0;
  protected IfcPositiveLengthMeasure  _YLength = (IfcPositiveLengthMeasure)0.0;
  protected IfcPositiveLengthMeasure  _ZLength = (IfcPositiveLengthMeasure)0.0;

  public IfcPositiveLengthMeasure XLength { get => _XLength; set => _XLength = value; }
  public IfcPositiveLengthMeasure YLength { get => _YLength; set => _YLength = value; }
  public IfcPositiveLengthMeasure ZLength { get => _ZLength; set => _ZLength = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcCsgPrimitive3D-IfcGeometricRepresentationItem-IfcRepresentationItem
  //   Attributes: IfcRepresentationItem: - none
  //               IfcGeometricRepresentationItem: - none
  //               IfcCsgPrimitive3D:     Position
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
  // IfcCsgPrimitive3D
  //     Attribute          Parse            Generate          Table
  // Position               YES               YES          see above

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // Starts at 1 so that Position, read by IfcCsgPrimitive3D, comes first and the X, Y and Z
    // lengths follow in that order.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _XLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
    // Each read advances the counter, so the X, Y and Z reads must keep this order to match the
    // record.
    _YLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _ZLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
  }

  /// <summary>
  /// The write order of the X, Y and Z lengths must match the parse order, or a read followed by a
  /// write would permute the dimensions.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_XLength, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_YLength, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_ZLength, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
