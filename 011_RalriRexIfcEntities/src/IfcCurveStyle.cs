using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// The IfcCurveStyle defines the curve style used when a curve is displayed).
    /// </summary>
    public class IfcCurveStyle : IfcPresentationStyle
    {
        protected IfcCurveFontOrScaledCurveFontSelect _CurveFont;
        protected IfcSizeSelect _CurveWidth;
        protected IfcColour _CurveColour;
        protected IfcBoolean _ModelOrDraughting;

        /// <summary>
        /// Select type, so the value can be either a curve font or a scaled curve font.
        /// GetSelectItem below reads it.
        /// </summary>
        [Browsable(true), DisplayName("Curve Font"), Category("")]
        public IfcCurveFontOrScaledCurveFontSelect CurveFont
        {
            get { return this._CurveFont; }
            set { this._CurveFont = value; }
        }

        /// <summary>
        /// The size with which the curve is drawn, after applying the attribute MappingSource and the target CoordinateSpaceDimension, as given by IfcMappedItem at the instance of IfcRepresentationMap.
        /// </summary>
        [Browsable(true), DisplayName("Curve Width"), Category("")]
        public IfcSizeSelect CurveWidth
        {
            get { return this._CurveWidth; }
            set { this._CurveWidth = value; }
        }

        /// <summary>
        /// If set, the color with which the curve is drawn, otherwise, the curve is drawn in the color, as specified by the attribute IfcPreDefinedColour.Name supplied with IfcSurfaceStyleShading, IfcSurfaceStyleLighting, or IfcSurfaceStyleRendering. See IfcSurfaceSytle. HISTORY Changed from IfcDraughtingPreDefinedColour to general IfcColour in release IFC 2.0.
        /// </summary>
        [Browsable(true), DisplayName("Curve Colour"), Category("")]
        public IfcColour CurveColour
        {
            get { return this._CurveColour; }
            set { this._CurveColour = value; }

        }

        /// <summary>
        /// DEPRECATED IFC4 - Not used. Was FALSE; Flag to indicate whether the curve style is defined for model geometry (.TRUE.) or for documentation geometry consisting of curves and annotation (.FALSE.).
        /// </summary>
        [Browsable(true), DisplayName("Model Or Draughting"), Category("")]
        public IfcBoolean ModelOrDraughting
        {
            get { return this._ModelOrDraughting; }
            set { this._ModelOrDraughting = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Attribute order is font, width, colour, then the flag. Reordering these lines shifts
            // every later position in the record.
            this._CurveFont = ifcFile.GetSelectItem<IfcCurveFontOrScaledCurveFontSelect>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // Width and colour are both selects, so each is read with GetSelectItem, typed to its
            // own select.
            this._CurveWidth = ifcFile.GetSelectItem<IfcSizeSelect>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._CurveColour = ifcFile.GetSelectItem<IfcColour>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // The flag is read last, at the position after colour.
            this._ModelOrDraughting = ifcFile.GetTypedItem<IfcBoolean>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._CurveFont, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._CurveWidth, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._CurveColour, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // Writes the flag in the fourth position after the base attributes, matching the
            // parse.
            ifcFile.RepresentAttribute(this._ModelOrDraughting, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
