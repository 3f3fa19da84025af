using System;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// A property dependency relationship resource describes the dependency of two property definitions, where the value (state) of one property (the source) depends on the value (state) of other properties and the expression of the dependency relationship. It provides the IFC view only at this time, because requirements are not established for physical implementation.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcPropertyDependencyRelationship : IfcResourceLevelRelationship
  {
    // Attribute Data
    protected IfcProperty _DependingProperty;
    /// <summary>
    /// Direct attribute DependingProperty.
    /// </summary>
    public IfcProperty DependingProperty
    {
      get { return _DependingProperty; }
      set { _DependingProperty = value; }
    }
    protected IfcProperty _DependantProperty;
    /// <summary>
    /// Direct attribute DependantProperty.
    /// </summary>
    public IfcProperty DependantProperty
    {
      get { return _DependantProperty; }
      set { _DependantProperty = value; }
    }
    protected IfcText _Expression;
    /// <summary>
    /// Direct attribute Expression. Describes the dependency relationship between two properties, which is utilized to evaluate the value (state) of the depending property and its unit.
    /// </summary>
    public IfcText Expression
    {
      get { return _Expression; }
      set { _Expression = value; }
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

      // Depending property is read before the dependant; the inverse lists on IfcProperty depend
      // on this order.
      _DependingProperty = ifcFile.GetReferenceItem<IfcProperty>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _DependantProperty = ifcFile.GetReferenceItem<IfcProperty>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // Expression is free text read after both references.
      _Expression = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);

      // Write order must match parse order or the two property references swap.
      ifcFile.RepresentAttribute(_DependingProperty, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_DependantProperty, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Expression, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
