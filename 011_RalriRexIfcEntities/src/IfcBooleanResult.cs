using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E1/IfcBooleanResult
public class IfcBooleanResult : IfcGeometricRepresentationItem {
  /// <summary>
  /// All three attributes are required. The operands are select types and can therefore hold any
  /// member of IfcBooleanOperand.
  /// </summary>
  protected IfcBooleanOperator  _Operator;
  protected IfcBooleanOperand   _FirstOperand;
  protected IfcBooleanOperand   _SecondOperand;

  public IfcBooleanOperator Operator { get => _Operator; set => _Operator = value; }
  public IfcBooleanOperand FirstOperand { get => _FirstOperand; set => _FirstOperand = value; }
  public IfcBooleanOperand SecondOperand { get => _SecondOperand; set => _SecondOperand = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcGeometricRepresentationItem-IfcRepresentationItem
  // Subtypes:   IfcBooleanClippingResult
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
  //     Attribute          Parse            Generate          Table
  // IfcBooleanResult       YES               YES            IfcBooleanResult

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // Reset to 1. The supertypes add nothing here, so Operator is read from position 1.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _Operator = (IfcBooleanOperator)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBooleanOperator.UNION);
    // The operands are read in order after Operator, and swapping the two lines would exchange the
    // first and second operand.
    _FirstOperand = ifcFile.GetSelectItem<IfcBooleanOperand>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _SecondOperand = ifcFile.GetSelectItem<IfcBooleanOperand>(_StepId, _AttributeNo++, ref _StepRepresentation);
  }

  /// <summary>
  /// Operator and then the two operands are written in the same order they are parsed.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_Operator, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_FirstOperand, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_SecondOperand, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
