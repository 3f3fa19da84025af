namespace RalriRex.IfcEntities
{
  using System.Collections.Generic;
  using System.Linq;

  using StepFile;

  /// <summary>
  /// A value of any specified type that is gained from the application of mathematical formulae, arithmetic operators, conditions or constraints.
  /// Example: Job token price = VALUE (Hourly rate) * 2
  /// </summary>
  ///
  /// <remarks>
  ///    NOTE 1   The measure valuse in the formula, operator_list, conditions and constraints represent the default values that would be used for the calculation of the applied value.
  ///     NOTE 2    The actual value that is used for the calculation of the applied value, however, would be determined by the Condition value captured in the context with which the applied value object is being used. In addition, an optional constraint value is given in case additional constraints are to be assigned to any one of the measure values that participate in the formula calculation.
  /// <para />
  /// HISTORY:  New entity in IFC2x2 Add 2           Revised content in IFC4 RC1, no change of entity name
  ///
  /// </remarks>
  public class IfcAppliedValue : RalriRexBaseObject
  {
    /// <summary>
    /// An optional name that is assigned to the applied value.
    /// <para />
    /// NOTE:      This is an optional attribute.
    /// </summary>
    protected IfcLabel _Name;
    public IfcLabel Name { get { return _Name; } set { _Name = value; } }



    /// <summary>
    /// The textual description that further qualifies the applied value.
    /// <para />
    /// NOTE:      This is an optional attribute.
    /// </summary>
    protected IfcText _Description;
    public IfcText Description { get { return _Description; } set { _Description = value; } }



    /// <summary>
    /// The value that is being applied with either the actual value, or a formula, or a reference to other applied values through the use of a composition with arithmetic operators.
    /// <para />
    /// If any of these attributes are not given, then the default value of 0 (or 0.0) will be assumed.
    /// </summary>
    protected IfcAppliedValueSelect _AppliedValue;
    public IfcAppliedValueSelect AppliedValue { get { return _AppliedValue; } set { _AppliedValue = value; } }



    /// <summary>
    /// Unit basis for the calculation that is used particularly to provide a basis for 100 percent calculation.
    /// <para />
    /// NOTE:    This is an optional attribute.
    /// </summary>
    protected IfcMeasureWithUnit _UnitBasis;
    public IfcMeasureWithUnit UnitBasis { get { return _UnitBasis; } set { _UnitBasis = value; } }



    /// <summary>
    /// The date from which the values are applicable. Users of this information make sure the corresponding initial date is given accordingly.
    /// <para />
    /// NOTE:      This is an optional attribute.
    /// </summary>
    protected IfcDate _ApplicableDate;
    public IfcDate ApplicableDate { get { return _ApplicableDate; } set { _ApplicableDate = value; } }



    /// <summary>
    /// The date for which the values need to remain fixed. Users of this information make sure the corresponding ending date is given accordingly.
    /// <para />
    /// NOTE:     This is an optional attribute.
    /// </summary>
    protected IfcDate _FixedUntilDate;
    public IfcDate FixedUntilDate { get { return _FixedUntilDate; } set { _FixedUntilDate = value; } }



    /// <summary>
    /// Deprecated, to be replaced by a label name that is applied to the IfcAppliedValue entity directly rather than indirectly through the IfcAppliedValueComponent entity.
    /// <para />
    /// A label that constitutes a category with which the IfcAppliedValue entity that links to this entity belongs to.
    /// </summary>
    protected IfcLabel _Category;
    public IfcLabel Category { get { return _Category; } set { _Category = value; } }



    /// <summary>
    /// Deprecated, to be replaced by a label name that is applied to the IfcAppliedValue entity directly rather than indirectly through the IfcAppliedValueComponent entity.
    /// <para />
    /// A label that constitutes a condition with which the IfcAppliedValue entity that links to this entity belongs to.
    /// </summary>
    protected IfcLabel _Condition;
    public IfcLabel Condition { get { return _Condition; } set { _Condition = value; } }



    /// <summary>
    /// An optional operator that is applied upon entities of IfcAppliedValue. This demands that the list of appliedValues given by the formula as stated above to be filled with at least two IfcAppliedValue entities.
    /// <para />
    /// NOTE:    This is an optional attribute.
    /// </summary>
    protected IfcArithmeticOperatorEnum? _ArithmeticOperator;
    public IfcArithmeticOperatorEnum? ArithmeticOperator { get { return _ArithmeticOperator; } set { _ArithmeticOperator = value; } }



    /// <summary>
    /// The set of component applied values that are involved in calculating the current applied value. These try to apply the set of mathematical operations that make up the basis of the applied value calculation.
    /// <para />
    /// NOTE:      This is an optional attribute.
    /// </summary>
    protected List<IfcAppliedValue> _Components;
    /// <summary>
    /// The getter creates an empty list on first access, so callers can add components without a
    /// null check.
    /// </summary>
    public List<IfcAppliedValue> Components { get { if (_Components == null) { _Components = new List<IfcAppliedValue>(); } return _Components; } set { _Components = value; } }



    /// <summary>
    /// A list of IfcExternalReferenceRelationships that are associate with this Applied Value
    /// </summary>
    protected List<IfcExternalReferenceRelationship> _HasExternalReference;
    /// <summary>
    /// Inverse attribute that is not stored in this entity's own record. While a file is importing,
    /// it is built on first access by scanning for relationships whose RelatedResourceObjects names
    /// this object. Otherwise it starts as an empty list.
    /// </summary>
    public List<IfcExternalReferenceRelationship> HasExternalReference
    {
      get
      {
        if (_HasExternalReference == null)
        {
          // The import check runs only on the first access. A list built outside an import stays
          // empty even if a file is loaded later, unless it is replaced through the setter.
          if (RalriRexRoot.ImportingStepFile)
            _HasExternalReference = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcExternalReferenceRelationship>(this, "RelatedResourceObjects");
          else
            _HasExternalReference = new List<IfcExternalReferenceRelationship>();
        }
        return _HasExternalReference;
      }
      set { _HasExternalReference = value; }
    }


    /// <summary>
    /// Reads the attributes in the schema's positional order. Each read bumps _AttributeNo, so
    /// reordering, adding or dropping a line shifts every attribute after it onto the wrong value.
    /// </summary>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Counting restarts at 1 here, because this entity has no inherited attributes to read
      // first.
      _AttributeNo = 1;   // The invocation of this method is aware of the actual Step ID, so the _AttributeNo is initialized

      this._Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // AppliedValue is a select, so it is read with GetSelectItem rather than the typed or
      // reference readers, and the concrete type comes from the file.
      this._AppliedValue = ifcFile.GetSelectItem<IfcAppliedValueSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._UnitBasis = ifcFile.GetReferenceItem<IfcMeasureWithUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._ApplicableDate = ifcFile.GetTypedItem<IfcDate>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._FixedUntilDate = ifcFile.GetTypedItem<IfcDate>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._Category = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._Condition = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // ADD is passed to GetNullableEnumItem as the enum type to parse against. The result stays
      // nullable, so an omitted operator remains unset.
      this._ArithmeticOperator = (IfcArithmeticOperatorEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcArithmeticOperatorEnum.ADD);
      // Components is read last, as a set of references to other applied values. An applied value
      // composed from others therefore points at them by reference and does not nest copies.
      this._Components = ifcFile.GetSetOfReferenceItems<IfcAppliedValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    /// <summary>
    /// Writes the attributes in the same order ParceStepRepresentation reads them, so a file
    /// written here parses back to the same fields. Unlike the parser, this method does not reset
    /// _AttributeNo.
    /// </summary>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_AppliedValue, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_UnitBasis, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_ApplicableDate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_FixedUntilDate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Category, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Condition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_ArithmeticOperator, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      // A set goes through RepresentSetOf instead of RepresentAttribute. Passing _Components
      // directly means a list never touched through the Components getter may still be null here.
      ifcFile.RepresentSetOf<IfcAppliedValue>(_Components, _StepId, _AttributeNo++, ref _StepRepresentation);
    }

  }
}
