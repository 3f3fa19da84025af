/*
 * Wraps either a curve style font or a predefined curve font in one select value, and is itself
 * one of the kinds IfcCurveFontOrScaledCurveFontSelect can hold.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcCurveStyleFontSelect : RalriRexDefinedSelect
    {
        public IfcCurveStyleFontSelect()
        {
        }

        public IfcCurveStyleFontSelect(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcCurveStyleFont");
            AddToListOfSelectTypeNames("IfcPreDefinedCurveFont");
        }

        public static implicit operator IfcCurveStyleFontSelect(IfcCurveStyleFont ifcObj) => new IfcCurveStyleFontSelect(ifcObj);
        public static explicit operator IfcCurveStyleFont(IfcCurveStyleFontSelect input) => input._IfcObj as IfcCurveStyleFont;

        public static implicit operator IfcCurveStyleFontSelect(IfcPreDefinedCurveFont ifcObj) => new IfcCurveStyleFontSelect(ifcObj);
        /// <summary>
        /// Uses as, so a held curve style font gives null here rather than an exception.
        /// </summary>
        public static explicit operator IfcPreDefinedCurveFont(IfcCurveStyleFontSelect input) => input._IfcObj as IfcPreDefinedCurveFont;
    }
}
