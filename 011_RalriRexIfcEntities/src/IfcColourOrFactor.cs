/*
 * Holds either an RGB colour or a normalised ratio measure in one select value, converting in
 * implicitly and back out by explicit cast.
 */
using MelmeVik;


namespace RalriRex.IfcEntities
{
    public class IfcColourOrFactor : RalriRexDefinedSelect
    {
        public IfcColourOrFactor()
        {
        }

        public IfcColourOrFactor(RalriRexRoot ifcObj) { this._IfcObj = ifcObj; }

        internal override void FillListOfSelectTypeNames()
        {
            AddToListOfSelectTypeNames("IfcColourRgb");
            AddToListOfSelectTypeNames("IfcNormalisedRatioMeasure");
        }

        public static implicit operator IfcColourOrFactor(IfcColourRgb ifcObj) => new IfcColourOrFactor(ifcObj);
        public static explicit operator IfcColourRgb(IfcColourOrFactor input) => input._IfcObj as IfcColourRgb;

        public static implicit operator IfcColourOrFactor(IfcNormalisedRatioMeasure ifcObj) => new IfcColourOrFactor(ifcObj);
        /// <summary>
        /// A held RGB colour gives null here, so a caller testing which kind it has can try one
        /// cast and null-check.
        /// </summary>
        public static explicit operator IfcNormalisedRatioMeasure(IfcColourOrFactor input) => input._IfcObj as IfcNormalisedRatioMeasure;
    }
}
