/*
 * Holds the dimensions of a U-shaped profile and moves them between the in-memory object and a
 * STEP record. Parsing and generation both call the base class first, so the inherited attributes
 * take the leading positions. The seven profile values then follow in one fixed sequence, and each
 * call advances the shared _AttributeNo counter by one. The two methods must keep the same order,
 * or values that are written out will be read back into the wrong fields.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcUShapeProfileDef : IfcParameterizedProfileDef
    {
        /// <summary>
        /// The four required lengths start at 0, so a profile that was never parsed still has a
        /// value to write. The two radii and the slope have no initializer.
        /// </summary>
        protected IfcPositiveLengthMeasure _Depth = 0;
        public IfcPositiveLengthMeasure Depth
        {
            get { return this._Depth; }
            set { this._Depth = value; }
        }
        protected IfcPositiveLengthMeasure _FlangeWidth = 0;
        public IfcPositiveLengthMeasure FlangeWidth
        {
            get { return this._FlangeWidth; }
            set { this._FlangeWidth = value; }
        }
        protected IfcPositiveLengthMeasure _WebThickness = 0;
        public IfcPositiveLengthMeasure WebThickness
        {
            get { return this._WebThickness; }
            set { this._WebThickness = value; }
        }
        protected IfcPositiveLengthMeasure _FlangeThickness = 0;
        public IfcPositiveLengthMeasure FlangeThickness
        {
            get { return this._FlangeThickness; }
            set { this._FlangeThickness = value; }
        }
        protected IfcNonNegativeLengthMeasure _FilletRadius;
        public IfcNonNegativeLengthMeasure FilletRadius
        {
            get { return this._FilletRadius; }
            set { this._FilletRadius = value; }
        }
        protected IfcNonNegativeLengthMeasure _EdgeRadius;
        public IfcNonNegativeLengthMeasure EdgeRadius
        {
            get { return this._EdgeRadius; }
            set { this._EdgeRadius = value; }
        }
        protected IfcPlaneAngleMeasure _FlangeSlope;
        public IfcPlaneAngleMeasure FlangeSlope
        {
            get { return this._FlangeSlope; }
            set { this._FlangeSlope = value; }
        }

        /// <summary>
        /// Sets the counter to 1 before the base call, so numbering starts at the first attribute
        /// whatever a previous parse or generate left in it. The base consumes its own attributes,
        /// and when it returns the counter points at Depth.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Worked trace: if the base leaves the counter at n, Depth is read from position n,
            // FlangeWidth from n+1, WebThickness n+2, FlangeThickness n+3, FilletRadius n+4,
            // EdgeRadius n+5 and FlangeSlope n+6, leaving the counter at n+7.
            this._Depth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._FlangeWidth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._WebThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._FlangeThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._FilletRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._EdgeRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._FlangeSlope = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
        /// <summary>
        /// Writes the base attributes first, then the seven values in the same order as parsing,
        /// continuing from the counter value the base call leaves behind.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._Depth, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._FlangeWidth, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._WebThickness, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._FlangeThickness, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._FilletRadius, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._EdgeRadius, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._FlangeSlope, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
