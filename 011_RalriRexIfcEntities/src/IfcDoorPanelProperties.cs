/*
 * Stores a door panel's depth, operation, width ratio, position and shape-aspect reference, and
 * transfers them to and from a step-file entity by attribute position. Parsing resets the shared
 * _AttributeNo counter, lets the base class read its attributes, then reads these five in order.
 * Generating lets the base write first and then appends the same five in the same order.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDoorPanelProperties : IfcPreDefinedPropertySet
  {

    protected IfcPositiveLengthMeasure _PanelDepth;
    /// <summary>
    /// Both enum fields start at NOTDEFINED, so an object that is never parsed or assigned reports
    /// NOTDEFINED for operation and position.
    /// </summary>
    protected IfcDoorPanelOperationEnum _PanelOperation = IfcDoorPanelOperationEnum.NOTDEFINED;
    /// <summary>
    /// This is a normalised ratio rather than a length, unlike PanelDepth, so it is read as
    /// IfcNormalisedRatioMeasure.
    /// </summary>
    protected IfcNormalisedRatioMeasure _PanelWidth;
    protected IfcDoorPanelPositionEnum _PanelPosition = IfcDoorPanelPositionEnum.NOTDEFINED;
    protected IfcShapeAspect _ShapeAspectStyle;

    public IfcDoorPanelProperties()
      : base()
    {

    }

    public IfcPositiveLengthMeasure PanelDepth
    {
      get
      {
        return _PanelDepth;
      }
      set
      {
        _PanelDepth = value;
      }
    }

    public IfcDoorPanelOperationEnum PanelOperation
    {
      get
      {
        return _PanelOperation;
      }
      set
      {
        _PanelOperation = value;
      }
    }

    public IfcNormalisedRatioMeasure PanelWidth
    {
      get
      {
        return _PanelWidth;
      }
      set
      {
        _PanelWidth = value;
      }
    }

    public IfcDoorPanelPositionEnum PanelPosition
    {
      get
      {
        return _PanelPosition;
      }
      set
      {
        _PanelPosition = value;
      }
    }

    public IfcShapeAspect ShapeAspectStyle
    {
      get
      {
        return _ShapeAspectStyle;
      }
      set
      {
        _ShapeAspectStyle = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);

      _PanelDepth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // The reader's return value is cast to the enum type and replaces the NOTDEFINED
      // initializer. The member passed as the last argument is a different member from that
      // initializer.
      _PanelOperation = (IfcDoorPanelOperationEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDoorPanelOperationEnum.SWINGING);
      _PanelWidth = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _PanelPosition = (IfcDoorPanelPositionEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDoorPanelPositionEnum.LEFT);
      _ShapeAspectStyle = ifcFile.GetReferenceItem<IfcShapeAspect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      // The write order mirrors the parse: depth, operation, width, position, then shape aspect.
      ifcFile.RepresentAttribute(_PanelDepth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_PanelOperation, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_PanelWidth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_PanelPosition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_ShapeAspectStyle, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
