namespace RalriRex.IfcEntities
{

  using StepFile;

  /// <summary>
  /// Twelve dimension attributes follow the inherited parameterised-profile attributes, in a fixed
  /// order that interleaves bottom and top flange values.
  /// </summary>
  public class IfcAsymmetricIShapeProfileDef : IfcParameterizedProfileDef
  {
    /// <summary>
    /// The width of the angle leg along the bottom flange.
    /// 
    /// 
    /// NOTE      It is allowed the value equals the attribute ProfileDefinition.XDim.                  WR1:  SELF\IfcParameterizedProfileDef.Position.P[1]: The attribute Position is further specified to have the Location being positioned at the centroid of the composite shape. The XAxis is equal to the direction (1.0,0.0), the YAxis to (0.0,1.0).
    /// </summary>
    protected IfcPositiveLengthMeasure _BottomFlangeWidth = 0;
    public IfcPositiveLengthMeasure BottomFlangeWidth { get { return _BottomFlangeWidth; } set { _BottomFlangeWidth = value; } }



    /// <summary>
    /// The overall depth of the I-Shape, measured alonge the axis of the web.
    /// 
    /// 
    /// 
    /// NOTE      It is allowed that the value of the attribute OverallDepth form the value of the attribute ProfileDefinition.YDim.
    /// </summary>
    protected IfcPositiveLengthMeasure _OverallDepth = 0;
    public IfcPositiveLengthMeasure OverallDepth { get { return _OverallDepth; } set { _OverallDepth = value; } }



    /// <summary>
    /// The only required dimension here without a description. It is read third, between
    /// OverallDepth and BottomFlangeThickness.
    /// </summary>
    protected IfcPositiveLengthMeasure _WebThickness = 0;
    public IfcPositiveLengthMeasure WebThickness { get { return _WebThickness; } set { _WebThickness = value; } }



    /// <summary>
    /// The thickness of the angle leg along the bottom flange.
    /// 
    /// 
    /// 
    /// WR1:  FlangeThickness is given to allow for the definition of a tapered flange, see entity IfcIShapeProfileDef.                           NOTE     There is no multiplicity constraint on the width, depth and thickness attributes. It is allowed that the value of                      BottomFlangeWidth is same as TopFlangeWidth; that the value of                                                                                 BottomFlangeThickness may be equal to TopFlangeThickness; and that the value of OverallDepth and FlangeThickness are also the same.
    /// </summary>
    protected IfcPositiveLengthMeasure _BottomFlangeThickness = 0;
    public IfcPositiveLengthMeasure BottomFlangeThickness { get { return _BottomFlangeThickness; } set { _BottomFlangeThickness = value; } }



    /// <summary>
    /// The radius of the fillet between the web and the bottom flange.
    /// </summary>
    protected IfcNonNegativeLengthMeasure _BottomFlangeFilletRadius;
    public IfcNonNegativeLengthMeasure BottomFlangeFilletRadius { get { return _BottomFlangeFilletRadius; } set { _BottomFlangeFilletRadius = value; } }



    /// <summary>
    /// The width of the angle leg along the top flange.
    /// 
    /// 
    /// 
    /// NOTE      It is allowed the value equals the attribute ProfileDefinition.XDim.
    /// </summary>
    protected IfcPositiveLengthMeasure _TopFlangeWidth = 0;
    public IfcPositiveLengthMeasure TopFlangeWidth { get { return _TopFlangeWidth; } set { _TopFlangeWidth = value; } }



    /// <summary>
    /// The thickness of the angle leg along the top and bottom flanges.
    /// </summary>
    protected IfcPositiveLengthMeasure _TopFlangeThickness;
    /// <summary>
    /// Unlike the other positive measures, this field and the non-negative and angle fields have no
    /// explicit initial value.
    /// </summary>
    public IfcPositiveLengthMeasure TopFlangeThickness { get { return _TopFlangeThickness; } set { _TopFlangeThickness = value; } }



    /// <summary>
    /// The radius of the fillet between the web and the top flange.
    /// </summary>
    protected IfcNonNegativeLengthMeasure _TopFlangeFilletRadius;
    public IfcNonNegativeLengthMeasure TopFlangeFilletRadius { get { return _TopFlangeFilletRadius; } set { _TopFlangeFilletRadius = value; } }



    /// <summary>
    /// The radius of the rounded flange edge, at the bottom flange.
    /// </summary>
    protected IfcNonNegativeLengthMeasure _BottomFlangeEdgeRadius;
    public IfcNonNegativeLengthMeasure BottomFlangeEdgeRadius { get { return _BottomFlangeEdgeRadius; } set { _BottomFlangeEdgeRadius = value; } }



    /// <summary>
    /// The angle of slope of inner flange surface.     WR2: The attribute FlangeSlope has a value range form -PI/2 to PI/2.
    /// </summary>
    protected IfcPlaneAngleMeasure _BottomFlangeSlope;
    public IfcPlaneAngleMeasure BottomFlangeSlope { get { return _BottomFlangeSlope; } set { _BottomFlangeSlope = value; } }



    /// <summary>
    /// The radius of the rounded flange edge, at the top flange.
    /// </summary>
    protected IfcNonNegativeLengthMeasure _TopFlangeEdgeRadius;
    public IfcNonNegativeLengthMeasure TopFlangeEdgeRadius { get { return _TopFlangeEdgeRadius; } set { _TopFlangeEdgeRadius = value; } }



    /// <summary>
    /// The angle of slope of inner flange surface.
    /// Formal Propositions:
    /// 
    /// WR2 :        The attribute FlangeSlope has a value range form -PI/2 to PI/2.
    /// </summary>
    protected IfcPlaneAngleMeasure _TopFlangeSlope;
    public IfcPlaneAngleMeasure TopFlangeSlope { get { return _TopFlangeSlope; } set { _TopFlangeSlope = value; } }


    /// <summary>
    /// The order is width, depth, web, bottom thickness, bottom fillet, top width, top thickness,
    /// top fillet, bottom edge, bottom slope, top edge, top slope. Note that the bottom edge radius
    /// and slope come after the top fillet, not next to the other bottom values.
    /// </summary>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;   // The invocation of this method is aware of the actual Step ID, so the _AttributeNo is initialized

      base.ParceStepRepresentation(ifcFile);

      this._BottomFlangeWidth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._OverallDepth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._WebThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._BottomFlangeThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._BottomFlangeFilletRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._TopFlangeWidth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._TopFlangeThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._TopFlangeFilletRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._BottomFlangeEdgeRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // The slope is a plane angle, stated in the text as limited to -PI/2 to PI/2. Nothing in the
      // code checks that range.
      this._BottomFlangeSlope = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._TopFlangeEdgeRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
      this._TopFlangeSlope = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    /// <summary>
    /// Must follow exactly the same interleaved order as the parser. Swapping any two lines would
    /// silently swap values in the written file.
    /// </summary>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_BottomFlangeWidth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_OverallDepth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_WebThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_BottomFlangeThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_BottomFlangeFilletRadius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_TopFlangeWidth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_TopFlangeThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_TopFlangeFilletRadius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_BottomFlangeEdgeRadius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_BottomFlangeSlope, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_TopFlangeEdgeRadius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_TopFlangeSlope, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }

  }
}
