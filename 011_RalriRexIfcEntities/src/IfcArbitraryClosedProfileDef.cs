namespace RalriRex.IfcEntities
{
  using System.Linq;

  using StepFile;

  /// <summary>
  /// Derived from its supertype IfcProfileDef:
  /// a closed curve defining the extent of the profile with AREA.
  /// the curve must be a bounded curve, entity IfcBoundedCurve, and for the IfcArbitraryClosedProfileDef form planar i.e. bounded curves of dimensionality IfcCurveDim = 2.
  /// 
  /// Formal Propositions:
  /// 
  /// WR1 : The outer curve shall be a bounded curve to ensure that the resulting profile has a well defined area.
  /// </summary>
  public class IfcArbitraryClosedProfileDef : IfcProfileDef
  {
    /// <summary>
    /// Curve defining the outer boundary of the profile.
    /// 
    /// </summary>
    protected IfcCurve _OuterCurve;
    /// <summary>
    /// Holds a general IfcCurve. The bounded-curve rule in the type summary is not enforced by this
    /// property.
    /// </summary>
    public IfcCurve OuterCurve { get { return _OuterCurve; } set { _OuterCurve = value; } }


    /// <summary>
    /// The profile attributes inherited from IfcProfileDef are read first. OuterCurve follows at
    /// the next position.
    /// </summary>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;   // The invocation of this method is aware of the actual Step ID, so the _AttributeNo is initialized

      base.ParceStepRepresentation(ifcFile);

      this._OuterCurve = ifcFile.GetReferenceItem<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    /// <summary>
    /// Writes OuterCurve after the base attributes to match the read order.
    /// </summary>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_OuterCurve, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }

  }
}
