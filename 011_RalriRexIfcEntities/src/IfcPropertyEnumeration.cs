using System;
using System.Collections.Generic;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// An enumeration is a property value with a defined range of possible values. It may also be used to provide a list of values for representation of more complex properties. The enumeration can be defined once, e.g. in a property library, be dynamically adapted or newly defined. Defined lists of possible values are intended as static libraries, which are indicated whether the values represent extendable, restricted, typically defined, or complete lists of possible values. In IFC a static library maps to a property enumeration. If the enumeration is dynamic or newly defined, the list of possible values is exported together with the enumeration property as an IfcPropertyListValue.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcPropertyEnumeration : IfcPropertyAbstraction
  {
    // Attribute Data
    protected IfcLabel _Name;
    /// <summary>
    /// Direct attribute Name.
    /// </summary>
    public IfcLabel Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    protected List<IfcValue> _EnumerationValues;
    /// <summary>
    /// Direct attribute EnumerationValues. The set of possible values, which may be changed by exchange of library updates.
    /// </summary>
    public List<IfcValue> EnumerationValues
    {
      get
      {
        if (_EnumerationValues == null) { _EnumerationValues = new List<IfcValue>(); }
        return _EnumerationValues;
      }
      set { _EnumerationValues = value; }
    }
    protected IfcUnit _Unit;
    /// <summary>
    /// Direct attribute Unit. The unit, in which the value is given.
    /// </summary>
    public IfcUnit Unit
    {
      get { return _Unit; }
      set { _Unit = value; }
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

      // Name first, then the set of allowed values, then the unit.
      _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _EnumerationValues = ifcFile.GetSetOfSelectItems<IfcValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _Unit = ifcFile.GetSelectItem<IfcUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentSetOf<IfcValue>(_EnumerationValues, _StepId, _AttributeNo++, ref _StepRepresentation);
      // Unit is written last, matching its read position.
      ifcFile.RepresentAttribute(_Unit, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
