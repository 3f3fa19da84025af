/*
 * Describes a door style by operation type, construction type and two boolean flags, layered on
 * the inherited type-product attributes, and converts them to and from a step-file entity. Both
 * methods let the base class handle its attributes first. They then process these four in one
 * fixed order through the shared _AttributeNo counter.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDoorStyle : IfcTypeProduct
  {

    /// <summary>
    /// The enums start at NOTDEFINED and both booleans start as false, so an object that is never
    /// parsed still has a value in every field.
    /// </summary>
    protected IfcDoorStyleOperationEnum _OperationType = IfcDoorStyleOperationEnum.NOTDEFINED;
    protected IfcDoorStyleConstructionEnum _ConstructionType = IfcDoorStyleConstructionEnum.NOTDEFINED;
    protected IfcBoolean _ParameterTakesPrecedence = (IfcBoolean)false;
    protected IfcBoolean _Sizeable = (IfcBoolean)false;

    public IfcDoorStyle()
      : base()
    {

    }

    public IfcDoorStyleOperationEnum OperationType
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

    public IfcDoorStyleConstructionEnum ConstructionType
    {
      get
      {
        return _ConstructionType;
      }
      set
      {
        _ConstructionType = value;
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

    public IfcBoolean Sizeable
    {
      get
      {
        return _Sizeable;
      }
      set
      {
        _Sizeable = value;
      }
    }


    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1; 
      base.ParceStepRepresentation(ifcFile);
      // Enum results are cast back from the reader's return value. The member given as the last
      // argument differs from the field's NOTDEFINED initializer.
      _OperationType = (IfcDoorStyleOperationEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDoorStyleOperationEnum.SINGLE_SWING_LEFT);
      _ConstructionType = (IfcDoorStyleConstructionEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDoorStyleConstructionEnum.ALUMINIUM);
      // The booleans are read as typed items, and the reader's result replaces the false
      // initializers.
      _ParameterTakesPrecedence = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _Sizeable = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      // These are the same four attributes in the same order as the parse, each at the position
      // after the base class's last one.
      ifcFile.RepresentAttribute(_OperationType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_ConstructionType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_ParameterTakesPrecedence, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Sizeable, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
