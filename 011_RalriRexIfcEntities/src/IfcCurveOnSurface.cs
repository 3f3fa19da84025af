/*
 * Wraps a composite curve on surface, an IfcPcurve or a surface curve in one select value; each
 * converts in implicitly and is unwrapped by an explicit cast that uses as.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcCurveOnSurface : RalriRexDefinedSelect
    {
        public IfcCurveOnSurface()
        {
        }

        public IfcCurveOnSurface(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames()
        {
            // Names are listed in the same order as the conversion pairs below.
            AddToListOfSelectTypeNames("IfcCompositeCurveOnSurface");
            AddToListOfSelectTypeNames("IfcPcurve");
            AddToListOfSelectTypeNames("IfcSurfaceCurve");
        }

        public static implicit operator IfcCurveOnSurface(IfcCompositeCurveOnSurface ifcObj) => new IfcCurveOnSurface(ifcObj);
        public static explicit operator IfcCompositeCurveOnSurface(IfcCurveOnSurface input) => input._IfcObj as IfcCompositeCurveOnSurface;

        public static implicit operator IfcCurveOnSurface(IfcPcurve ifcObj) => new IfcCurveOnSurface(ifcObj);
        /// <summary>
        /// Returns null when the held object is not an IfcPcurve or a type derived from it.
        /// </summary>
        public static explicit operator IfcPcurve(IfcCurveOnSurface input) => input._IfcObj as IfcPcurve;

        public static implicit operator IfcCurveOnSurface(IfcSurfaceCurve ifcObj) => new IfcCurveOnSurface(ifcObj);
        public static explicit operator IfcSurfaceCurve(IfcCurveOnSurface input) => input._IfcObj as IfcSurfaceCurve;
    }
}
