namespace RalriRex.IfcEntities
{
  using System.Linq;

  using StepFile;

  /// <summary>
  ///  Derived from its supertype IfcProfileDef:
  /// a curve of dimensionality IfcCurveDim = 1.
  /// Conceptually the curve is closed by an edge along the x-axis from the end points of the curve. Its area is still interpreted as description of a solid
  /// </summary>
  public class IfcArbitraryOpenProfileDef : IfcProfileDef
  {
    /// <summary>
    /// Curve defining the extent of the operational width and contour.
    /// </summary>
    protected IfcBoundedCurve _Curve;
    /// <summary>
    /// Unlike the closed profile, this property is typed as IfcBoundedCurve, so the reader resolves
    /// the reference to that type.
    /// </summary>
    public IfcBoundedCurve Curve { get { return _Curve; } set { _Curve = value; } }


    /// <summary>
    /// The base profile attributes come first, and the curve takes the next attribute position.
    /// </summary>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;   // The invocation of this method is aware of the actual Step ID, so the _AttributeNo is initialized

      base.ParceStepRepresentation(ifcFile);

      this._Curve = ifcFile.GetReferenceItem<IfcBoundedCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    /// <summary>
    /// Writes the curve after the inherited attributes, in the same order the parser uses.
    /// </summary>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_Curve, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }

  }
}
