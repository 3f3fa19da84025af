namespace RalriRex.IfcEntities
{
  using System.Collections.Generic;

  using StepFile;

  /// <summary>
  /// Extends the closed profile, so the record holds the base attributes, then OuterCurve, then
  /// InnerCurves.
  /// </summary>
  public class IfcArbitraryProfileDefWithVoids : IfcArbitraryClosedProfileDef
  {
    /// <summary>
    /// The set of curves and thus holes within the outerCurve that make up the profile. Within the overall set, each hole is described by a curve.
    /// <para />
    /// NOTE:       Even if only one hole is given the attribute  set still contains a set of curves.
    /// </summary>
    protected List<IfcCurve> _InnerCurves;
    public List<IfcCurve> InnerCurves { get { if (_InnerCurves == null) { _InnerCurves = new List<IfcCurve>(); } return _InnerCurves; } set { _InnerCurves = value; } }


    /// <summary>
    /// The base call already reads OuterCurve. InnerCurves is therefore the attribute immediately
    /// after it.
    /// </summary>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;   // The invocation of this method is aware of the actual Step ID, so the _AttributeNo is initialized

      base.ParceStepRepresentation(ifcFile);

      // Holes are read as a set, so a single hole still arrives as a one-element list.
      this._InnerCurves = ifcFile.GetSetOfReferenceItems<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      // Writes the field directly, which can be null if the InnerCurves getter was never used.
      ifcFile.RepresentSetOf<IfcCurve>(_InnerCurves, _StepId, _AttributeNo++, ref _StepRepresentation);
    }

  }
}
