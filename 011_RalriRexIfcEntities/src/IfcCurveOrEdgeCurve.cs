/*
 * Wraps either a bounded curve or an edge curve in one select value, converting in implicitly and
 * back out by explicit cast.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcCurveOrEdgeCurve : RalriRexDefinedSelect
    {
        public IfcCurveOrEdgeCurve()
        {
        }

        public IfcCurveOrEdgeCurve(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcBoundedCurve");
            AddToListOfSelectTypeNames("IfcEdgeCurve");
        }

        public static implicit operator IfcCurveOrEdgeCurve(IfcBoundedCurve ifcObj) => new IfcCurveOrEdgeCurve(ifcObj);
        /// <summary>
        /// Also succeeds for any held object derived from IfcBoundedCurve, and returns null for an
        /// edge curve that does not derive from it.
        /// </summary>
        public static explicit operator IfcBoundedCurve(IfcCurveOrEdgeCurve input) => input._IfcObj as IfcBoundedCurve;

        public static implicit operator IfcCurveOrEdgeCurve(IfcEdgeCurve ifcObj) => new IfcCurveOrEdgeCurve(ifcObj);
        public static explicit operator IfcEdgeCurve(IfcCurveOrEdgeCurve input) => input._IfcObj as IfcEdgeCurve;
    }
}
