/*
 * Holds twelve door lining measurements and one shape-aspect reference on top of the inherited
 * property-set attributes, and moves them between these fields and an entity record in the step
 * file. ParceStepRepresentation reads each field by position from the entity identified by
 * _StepId. GenerateStepRepresentation writes the fields back by position. Both methods advance the
 * shared _AttributeNo counter, and both let the base class handle its own attributes first. The
 * two methods must list the fields in the same order, or values land in the wrong attributes on a
 * round trip.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDoorLiningProperties : IfcPreDefinedPropertySet
  {

    /// <summary>
    /// The field types follow the measure kind. Depths and casing sizes use
    /// IfcPositiveLengthMeasure, the lining, threshold and transom thicknesses use
    /// IfcNonNegativeLengthMeasure, and the offsets use plain IfcLengthMeasure. Any range check
    /// belongs to those types, since this class checks nothing.
    /// </summary>
    protected IfcPositiveLengthMeasure _LiningDepth;
    protected IfcNonNegativeLengthMeasure _LiningThickness;
    protected IfcPositiveLengthMeasure _ThresholdDepth;
    protected IfcNonNegativeLengthMeasure _ThresholdThickness;
    protected IfcNonNegativeLengthMeasure _TransomThickness;
    protected IfcLengthMeasure _TransomOffset;
    protected IfcLengthMeasure _LiningOffset;
    protected IfcLengthMeasure _ThresholdOffset;
    protected IfcPositiveLengthMeasure _CasingThickness;
    protected IfcPositiveLengthMeasure _CasingDepth;
    /// <summary>
    /// This is the only field read with GetReferenceItem instead of GetTypedItem, because its type
    /// is an entity class rather than a measure.
    /// </summary>
    protected IfcShapeAspect _ShapeAspectStyle;
    protected IfcLengthMeasure _LiningToPanelOffsetX;
    protected IfcLengthMeasure _LiningToPanelOffsetY;

    public IfcDoorLiningProperties()
      : base()
    {

    }

    /// <summary>
    /// Each property here and below only reads or writes its backing field, with no validation or
    /// null handling. A caller can store any value, including null, and it is passed unchanged to
    /// RepresentAttribute during generation.
    /// </summary>
    public IfcPositiveLengthMeasure LiningDepth
    {
      get
      {
        return _LiningDepth;
      }
      set
      {
        _LiningDepth = value;
      }
    }

    public IfcNonNegativeLengthMeasure LiningThickness
    {
      get
      {
        return _LiningThickness;
      }
      set
      {
        _LiningThickness = value;
      }
    }

    public IfcPositiveLengthMeasure ThresholdDepth
    {
      get
      {
        return _ThresholdDepth;
      }
      set
      {
        _ThresholdDepth = value;
      }
    }

    public IfcNonNegativeLengthMeasure ThresholdThickness
    {
      get
      {
        return _ThresholdThickness;
      }
      set
      {
        _ThresholdThickness = value;
      }
    }

    public IfcNonNegativeLengthMeasure TransomThickness
    {
      get
      {
        return _TransomThickness;
      }
      set
      {
        _TransomThickness = value;
      }
    }

    public IfcLengthMeasure TransomOffset
    {
      get
      {
        return _TransomOffset;
      }
      set
      {
        _TransomOffset = value;
      }
    }

    public IfcLengthMeasure LiningOffset
    {
      get
      {
        return _LiningOffset;
      }
      set
      {
        _LiningOffset = value;
      }
    }

    public IfcLengthMeasure ThresholdOffset
    {
      get
      {
        return _ThresholdOffset;
      }
      set
      {
        _ThresholdOffset = value;
      }
    }

    public IfcPositiveLengthMeasure CasingThickness
    {
      get
      {
        return _CasingThickness;
      }
      set
      {
        _CasingThickness = value;
      }
    }

    public IfcPositiveLengthMeasure CasingDepth
    {
      get
      {
        return _CasingDepth;
      }
      set
      {
        _CasingDepth = value;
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

    public IfcLengthMeasure LiningToPanelOffsetX
    {
      get
      {
        return _LiningToPanelOffsetX;
      }
      set
      {
        _LiningToPanelOffsetX = value;
      }
    }


    public IfcLengthMeasure LiningToPanelOffsetY
    {
      get
      {
        return _LiningToPanelOffsetY;
      }
      set
      {
        _LiningToPanelOffsetY = value;
      }
    }

    /// <summary>
    /// The counter is set to 1 before the base call, so the inherited attributes start at the first
    /// position. The thirteen reads below then continue from wherever the base call leaves the
    /// counter.
    /// </summary>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1; 
      base.ParceStepRepresentation(ifcFile);
      // Each read uses the current position and then advances it. For example, if the base leaves
      // _AttributeNo at 5, LiningDepth reads position 5, ShapeAspectStyle reads 15 and
      // LiningToPanelOffsetY reads 17, leaving the counter at 18.
      _LiningDepth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LiningThickness = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _ThresholdDepth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _ThresholdThickness = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TransomThickness = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TransomOffset = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LiningOffset = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _ThresholdOffset = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _CasingThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _CasingDepth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _ShapeAspectStyle = ifcFile.GetReferenceItem<IfcShapeAspect>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LiningToPanelOffsetX = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LiningToPanelOffsetY = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    /// <summary>
    /// This method does not reset _AttributeNo itself. The writes below take the positions that
    /// follow the base call's, in exactly the parse order, so reordering either method alone breaks
    /// round-tripping.
    /// </summary>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      // Every field, including unset ones, goes to RepresentAttribute with the same two flags, and
      // that method decides how an unset value is written.
      ifcFile.RepresentAttribute(_LiningDepth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_LiningThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_ThresholdDepth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_ThresholdThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_TransomThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_TransomOffset, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_LiningOffset, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_ThresholdOffset, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_CasingThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_CasingDepth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_ShapeAspectStyle, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_LiningToPanelOffsetX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_LiningToPanelOffsetY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
