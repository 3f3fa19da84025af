using System;
using System.Collections.Generic;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// A value list is a property value that provides a list of values for the property. It allows for representation of a more complex property (as non-variable length array).
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcPropertyListValue : IfcSimpleProperty
  {
    // Attribute Data
    protected List<IfcValue> _ListValues;
    /// <summary>
    /// Direct attribute ListValues. The list of values.
    ///  Note: this corresponds to PropertyListValue in ISO 10303 part 41.
    /// </summary>
    public List<IfcValue> ListValues
    {
      get
      {
        if (_ListValues == null) { _ListValues = new List<IfcValue>(); }
        return _ListValues;
      }
      set { _ListValues = value; }
    }
    protected IfcUnit _Unit;
    /// <summary>
    /// Direct attribute Unit. The unit, in which the list of values is given.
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

      // Read through the set reader even though the attribute is called a list.
      _ListValues = ifcFile.GetSetOfSelectItems<IfcValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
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

      // Written through the set writer, matching how the values were read.
      ifcFile.RepresentSetOf<IfcValue>(_ListValues, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_Unit, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
