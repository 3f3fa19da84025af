/*
 * Holds a box given by one corner point and three lengths, and maps it to and from a STEP record.
 * After the supertype handles its part, Corner is read as a reference, then XDim, YDim and ZDim as
 * typed values. Each takes the next position of the shared _AttributeNo counter, and generation
 * writes them in the same order.
 */
using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcBoundingBox
public class IfcBoundingBox : IfcGeometricRepresentationItem {
  /// <summary>
  /// Corner has no initializer and stays null until parsed or set, while the three lengths start at
  /// 0.0 before parsing.
  /// </summary>
  protected IfcCartesianPoint         _Corner;
  protected IfcPositiveLengthMeasure  _XDim = (IfcPositiveLengthMeasure)0.0;
  protected IfcPositiveLengthMeasure  _YDim = (IfcPositiveLengthMeasure)0.0;
  protected IfcPositiveLengthMeasure  _ZDim = (IfcPositiveLengthMeasure)0.0;

  public IfcCartesianPoint Corner { get => _Corner; set => _Corner = value; }
  public IfcPositiveLengthMeasure XDim { get => _XDim; set => _XDim = value; }
  public IfcPositiveLengthMeasure YDim { get => _YDim; set => _YDim = value; }
  public IfcPositiveLengthMeasure ZDim { get => _ZDim; set => _ZDim = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcGeometricRepresentationItem-IfcRepresentationItem
  //   Attributes: IfcRepresentationItem: - none
  //               IfcGeometricRepresentationItem: - none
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
  //     Attribute          Parse            Generate          Table
  // Corner                 YES               YES            IfcBoundingBox

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // Counting starts at 1 before the base call, so the corner and the three lengths follow
    // whatever positions the supertype consumes.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _Corner = ifcFile.GetReferenceItem<IfcCartesianPoint>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _XDim = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _YDim = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _ZDim = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
  }

  /// <summary>
  /// Writing Corner before the lengths mirrors the parse order, so a record written here reads back
  /// into the same fields.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_Corner, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_XDim, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_YDim, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_ZDim, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
