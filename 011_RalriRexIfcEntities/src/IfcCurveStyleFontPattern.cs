using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// The IfcCurveStyleFontPattern is a style element used to define fonts. A font is constructed from one or more pattern elements. Target software should understand IfcCurveStyleFontPattern even when various software setting cause it not to be available to the end user. The interpretation and appearance of the IfcCurveStyleFontPattern is defined in the principle of font interpretation.
    /// </summary>
    public class IfcCurveStyleFontPattern : IfcPresentationItem
    {
        /// <summary>
        /// Both lengths start at 0 until parsed. The visible length uses the general length type,
        /// while the invisible length uses the positive length type.
        /// </summary>
        protected IfcLengthMeasure _VisibleSegmentLength = (IfcLengthMeasure)0d;
        protected IfcPositiveLengthMeasure _InvisibleSegmentLength = (IfcPositiveLengthMeasure)0d;

        public IfcLengthMeasure VisibleSegmentLength
        {
            get { return this._VisibleSegmentLength; }
            set { this._VisibleSegmentLength = value; }
        }

        public IfcPositiveLengthMeasure InvisibleSegmentLength
        {
            get { return this._InvisibleSegmentLength; }
            set { this._InvisibleSegmentLength = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Visible length is read first and invisible length second; the write side keeps that
            // order.
            this._VisibleSegmentLength = ifcFile.GetTypedItem<IfcLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._InvisibleSegmentLength = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._VisibleSegmentLength, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // The invisible segment length is written in the second position after the base
            // attributes.
            ifcFile.RepresentAttribute(this._InvisibleSegmentLength, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
