/*
 * Wraps a curve font as a font with scaling, a nested curve style font select, or a curve style
 * font or predefined curve font given directly. Most kinds are stored as given and unwrapped with
 * as; the nested select has its own cast out.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcCurveFontOrScaledCurveFontSelect : RalriRexDefinedSelect
    {
        public IfcCurveFontOrScaledCurveFontSelect()
        {
        }

        public IfcCurveFontOrScaledCurveFontSelect(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames()
        {
            // Only two names are registered, one of them the nested select's name, while four
            // kinds have conversions below.
            AddToListOfSelectTypeNames("IfcCurveStyleFontAndScaling");
            AddToListOfSelectTypeNames("IfcCurveStyleFontSelect");
        }

        public static implicit operator IfcCurveFontOrScaledCurveFontSelect(IfcCurveStyleFontAndScaling ifcObj) => new IfcCurveFontOrScaledCurveFontSelect(ifcObj);
        public static explicit operator IfcCurveStyleFontAndScaling(IfcCurveFontOrScaledCurveFontSelect input) => input._IfcObj as IfcCurveStyleFontAndScaling;

        /// <summary>
        /// The nested select is cast to RalriRexRoot to pick the root-taking constructor and hold
        /// it directly.
        /// </summary>
        public static implicit operator IfcCurveFontOrScaledCurveFontSelect(IfcCurveStyleFontSelect ifcObj) => new IfcCurveFontOrScaledCurveFontSelect((RalriRexRoot)ifcObj);
        /// <summary>
        /// Unlike the other casts, this one does not apply as to the held object: it passes the
        /// outer and inner select names with the held object to GetSelectValue and casts whatever
        /// that returns.
        /// </summary>
        public static explicit operator IfcCurveStyleFontSelect(IfcCurveFontOrScaledCurveFontSelect input) => (IfcCurveStyleFontSelect)GetSelectValue("IfcCurveFontOrScaledCurveFontSelect", "IfcCurveStyleFontSelect", input._IfcObj);

        public static implicit operator IfcCurveFontOrScaledCurveFontSelect(IfcCurveStyleFont ifcObj) => new IfcCurveFontOrScaledCurveFontSelect(ifcObj);
        public static explicit operator IfcCurveStyleFont(IfcCurveFontOrScaledCurveFontSelect input) => input._IfcObj as IfcCurveStyleFont;

        public static implicit operator IfcCurveFontOrScaledCurveFontSelect(IfcPreDefinedCurveFont ifcObj) => new IfcCurveFontOrScaledCurveFontSelect(ifcObj);
        public static explicit operator IfcPreDefinedCurveFont(IfcCurveFontOrScaledCurveFontSelect input) => input._IfcObj as IfcPreDefinedCurveFont;
    }
}
