using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// DEPRECATED IFC2x2? - use IfcCurveStyleFont.; The IfcCurveStyleFontAndScaling defines the font, which can be applied together with a scaling factor when a curve is displayed.
    /// </summary>
    public class IfcCurveStyleFontAndScaling : IfcPresentationItem
    {
        protected IfcLabel _Name;
        protected IfcCurveStyleFontSelect _CurveFont;
        /// <summary>
        /// Starts as the type's default value, since no initializer is given here.
        /// </summary>
        protected IfcPositiveRatioMeasure _CurveFontScaling;

        [Browsable(true), DisplayName("Name"), Category("")]
        public IfcLabel Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }


        /// <summary>
        /// Reference to a curve font.
        /// </summary>
        [Browsable(true), DisplayName("Curve Font"), Category("")]
        public IfcCurveStyleFontSelect CurveFont
        {
            get { return this._CurveFont; }
            set { this._CurveFont = value; }
        }

        /// <summary>
        /// The scaling factor applied to the curve font to produce the physical pattern that is displayed. A scaling factor greater than 1.0 increases the size of the pattern and a scaling factor less than 1.0 decreases the size of the pattern. The pattern itself may theoretically be composed of any closed sequence of points painted on the display surface. The pattern will be regenerated (scaled) along the length of the curve as many times as required, such that the gaps that defines the pattern are preserved.
        /// </summary>
        [Browsable(true), DisplayName("Curve Font Scaling"), Category("")]
        public IfcPositiveRatioMeasure CurveFontScaling
        {
            get { return this._CurveFontScaling; }
            set { this._CurveFontScaling = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Name, font and scaling are read at consecutive positions. GenerateStepRepresentation
            // writes them in the same sequence.
            this._Name = ifcFile.GetTypedItem<IfcLabel>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // The font is a select and is read with GetSelectItem. Name and scaling are plain
            // typed values.
            this._CurveFont = ifcFile.GetSelectItem<IfcCurveStyleFontSelect>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._CurveFontScaling = ifcFile.GetTypedItem<IfcPositiveRatioMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._Name, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._CurveFont, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // Scaling is written last, matching its parse position.
            ifcFile.RepresentAttribute(this._CurveFontScaling, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
