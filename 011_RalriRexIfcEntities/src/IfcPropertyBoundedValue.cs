using System;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// A bounded value is a property value with a range of values as a pair of expressions. It allows for a bounded range of values determined by an upper bound or lower bound value. A unit for this range can be given at the property. A setpoint can be used as a middle value or values for the property.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcPropertyBoundedValue : IfcSimpleProperty
  {
    // Attribute Data
    protected IfcValue _UpperBoundValue;
    /// <summary>
    /// Direct attribute UpperBoundValue.
    /// </summary>
    public IfcValue UpperBoundValue
    {
      get { return _UpperBoundValue; }
      set { _UpperBoundValue = value; }
    }
    protected IfcValue _LowerBoundValue;
    /// <summary>
    /// Direct attribute LowerBoundValue.
    /// </summary>
    public IfcValue LowerBoundValue
    {
      get { return _LowerBoundValue; }
      set { _LowerBoundValue = value; }
    }
    protected IfcUnit _Unit;
    /// <summary>
    /// Direct attribute Unit. The unit component of the value, respectively values. It overrides potential units being defined at the unit property for the upper or lower bound value. Compatibility of units given at upper and lowe bound shall be checked by córrection and application software.
    /// </summary>
    public IfcUnit Unit
    {
      get { return _Unit; }
      set { _Unit = value; }
    }
    protected IfcValue _SetPointValue;
    /// <summary>
    /// Direct attribute SetPointValue. The set point value that indicates the original desired value.
    /// </summary>
    public IfcValue SetPointValue
    {
      get { return _SetPointValue; }
      set { _SetPointValue = value; }
    }


    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;

      // retrieve the inherited attributes
      base.ParceStepRepresentation(ifcFile);

      // Four select values read in fixed order: upper, lower, unit, set point.
      _UpperBoundValue = ifcFile.GetSelectItem<IfcValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LowerBoundValue = ifcFile.GetSelectItem<IfcValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // The unit is a select, so it may resolve to any of the unit types the select allows.
      _Unit = ifcFile.GetSelectItem<IfcUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // The set point is read last, after the unit, not next to the two bounds.
      _SetPointValue = ifcFile.GetSelectItem<IfcValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);

      // Written in the parse order; swapping the bound lines would exchange upper and lower on
      // read-back.
      ifcFile.RepresentAttribute(_UpperBoundValue, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_LowerBoundValue, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Unit, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_SetPointValue, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
