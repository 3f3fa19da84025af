using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// He IfcProjectOrder is a control in the form of orders, change orders and maintenance works that are part of the construction history of building element.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcProjectOrder : IfcControl
  {
    /// <summary>
    /// Nullable so an absent type stays distinct from every enum member.
    /// </summary>
    protected IfcProjectOrderTypeEnum? _PredefinedType;
    /// <summary>
    /// Direct attribute PredefinedType. Predefined generic type for project order that is specified in an enumeration. There may be a property set given specifying additional attributes.
    /// </summary>
    public IfcProjectOrderTypeEnum? PredefinedType
    {
      get { return _PredefinedType; }
      set { _PredefinedType = value; }
    }
    protected IfcLabel _Status;
    /// <summary>
    /// Direct attribute Status.
    /// </summary>
    public IfcLabel Status
    {
      get { return _Status; }
      set { _Status = value; }
    }
    protected IfcText _LongDescription;
    /// <summary>
    /// Direct attribute LongDescription. The general expression about the project order, why it has been approved, the reason, intent or assumption.
    /// </summary>
    public IfcText LongDescription
    {
      get { return _LongDescription; }
      set { _LongDescription = value; }
    }


    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Reset before the base; the three own fields come right after the inherited ones.
      _AttributeNo = 1;

      // retrieve the inherited attributes
      base.ParceStepRepresentation(ifcFile);

      // CHANGEORDER is passed as the fallback value for this nullable enum read.
      _PredefinedType = (IfcProjectOrderTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation,IfcProjectOrderTypeEnum.CHANGEORDER);
      // Status and long description follow the type, in this order.
      _Status = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LongDescription = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);

      // Write order mirrors the parse order: type, status, long description.
      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Status, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_LongDescription, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
