using System;
using System.Collections.Generic;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// An enumerated value is a property value that provides an enumerated value for the property. The set of possible enumerations can be defined elsewhere or be dynamic. In such cases the EnumerationReference can be omitted. For the dynamic enumeration the list of values is exported with the property. It allows for one or more values for representation of more complex properties.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcPropertyEnumeratedValue : IfcSimpleProperty
  {
    // Attribute Data
    protected List<IfcValue> _EnumerationValues;
    /// <summary>
    /// Direct attribute EnumerationValues. Main value with additional qualifiers.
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
    protected IfcPropertyEnumeration _EnumerationReference;
    /// <summary>
    /// Direct attribute EnumerationReference.
    /// </summary>
    public IfcPropertyEnumeration EnumerationReference
    {
      get { return _EnumerationReference; }
      set { _EnumerationReference = value; }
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

      // Values are read as a set of selects; the reference to a shared enumeration follows.
      _EnumerationValues = ifcFile.GetSetOfSelectItems<IfcValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // May reference a shared enumeration holding the allowed values.
      _EnumerationReference = ifcFile.GetReferenceItem<IfcPropertyEnumeration>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);

      // Written as a set in the same position it was read from.
      ifcFile.RepresentSetOf<IfcValue>(_EnumerationValues, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_EnumerationReference, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
