/*
 * Holds a door type's predefined type, operation type, a precedence flag and a user-defined
 * operation label on top of the inherited building-element-type attributes. It moves these to and
 * from a step-file entity. Parse and generate both run the base class first and then handle these
 * four in the same order through the shared _AttributeNo counter.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDoorType : IfcBuildingElementType
  {

    protected IfcDoorTypeEnum _PredefinedType = IfcDoorTypeEnum.NOTDEFINED;
    protected IfcDoorTypeOperationEnum _OperationType = IfcDoorTypeOperationEnum.NOTDEFINED;
    /// <summary>
    /// Unlike the matching field in IfcDoorStyle, this flag has no initializer, so until it is set
    /// or parsed it holds the default value of IfcBoolean.
    /// </summary>
    protected IfcBoolean _ParameterTakesPrecedence;
    /// <summary>
    /// A free-text label stored next to the operation enum; nothing here checks it against the enum
    /// or ties the two together.
    /// </summary>
    protected IfcLabel _UserDefinedOperationType;

    public IfcDoorType()
      : base()
    {

    }


    public IfcDoorTypeEnum PredefinedType
    {
      get
      {
        return _PredefinedType;
      }
      set
      {
        _PredefinedType = value;
      }
    }

    public IfcDoorTypeOperationEnum OperationType
    {
      get
      {
        return _OperationType;
      }
      set
      {
        _OperationType = value;
      }
    }

    public IfcBoolean ParameterTakesPrecedence
    {
      get
      {
        return _ParameterTakesPrecedence;
      }
      set
      {
        _ParameterTakesPrecedence = value;
      }
    }

    public IfcLabel UserDefinedOperationType
    {
      get
      {
        return _UserDefinedOperationType;
      }
      set
      {
        _UserDefinedOperationType = value;
      }
    }
    

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1; 
      base.ParceStepRepresentation(ifcFile);
      // For example, if the base leaves the counter at 10, the predefined type, operation type,
      // flag and label are read from positions 10 to 13, and the counter ends at 14.
      _PredefinedType = (IfcDoorTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDoorTypeEnum.DOOR);
      _OperationType = (IfcDoorTypeOperationEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDoorTypeOperationEnum.SINGLE_SWING_LEFT);
      _ParameterTakesPrecedence = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _UserDefinedOperationType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      // The fields are written in parse order, so a generated record reads back into the same
      // fields.
      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_OperationType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_ParameterTakesPrecedence, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_UserDefinedOperationType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
