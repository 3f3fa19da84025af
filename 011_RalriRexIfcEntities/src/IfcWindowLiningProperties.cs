/*
 * Holds the lining, transom and mullion dimensions of a window as a property set and moves them
 * between the object and a STEP record. Twelve values come after the base property-set attributes:
 * a depth and three thicknesses, four ratio offsets, one shape-aspect reference and three length
 * offsets. Parse and generate list them in the same order and advance the counter after each one.
 * The position of every value therefore depends on all the values before it, including those the
 * base consumes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWindowLiningProperties : IfcPreDefinedPropertySet
    {
        /// <summary>
        /// None of these fields has an initializer, so each holds its type's default until it is
        /// parsed or set, and generation passes that default on.
        /// </summary>
        protected IfcPositiveLengthMeasure _LiningDepth;
        public IfcPositiveLengthMeasure LiningDepth
        {
            get { return this._LiningDepth; }
            set { this._LiningDepth = value; }
        }
        protected IfcNonNegativeLengthMeasure _LiningThickness;
        public IfcNonNegativeLengthMeasure LiningThickness
        {
            get { return this._LiningThickness; }
            set { this._LiningThickness = value; }
        }
        protected IfcNonNegativeLengthMeasure _TransomThickness;
        public IfcNonNegativeLengthMeasure TransomThickness
        {
            get { return this._TransomThickness; }
            set { this._TransomThickness = value; }
        }
        protected IfcNonNegativeLengthMeasure _MullionThickness;
        public IfcNonNegativeLengthMeasure MullionThickness
        {
            get { return this._MullionThickness; }
            set { this._MullionThickness = value; }
        }
        /// <summary>
        /// The four offsets are normalised ratios rather than lengths, but they are read with the
        /// same typed helper as the lengths.
        /// </summary>
        protected IfcNormalisedRatioMeasure _FirstTransomOffset;
        public IfcNormalisedRatioMeasure FirstTransomOffset
        {
            get { return this._FirstTransomOffset; }
            set { this._FirstTransomOffset = value; }
        }
        protected IfcNormalisedRatioMeasure _SecondTransomOffset;
        public IfcNormalisedRatioMeasure SecondTransomOffset
        {
            get { return this._SecondTransomOffset; }
            set { this._SecondTransomOffset = value; }
        }
        protected IfcNormalisedRatioMeasure _FirstMullionOffset;
        public IfcNormalisedRatioMeasure FirstMullionOffset
        {
            get { return this._FirstMullionOffset; }
            set { this._FirstMullionOffset = value; }
        }
        protected IfcNormalisedRatioMeasure _SecondMullionOffset;
        public IfcNormalisedRatioMeasure SecondMullionOffset
        {
            get { return this._SecondMullionOffset; }
            set { this._SecondMullionOffset = value; }
        }
        /// <summary>
        /// This is the only referenced entity in the class. It is resolved through GetReferenceItem
        /// rather than the typed helper, so it points to another record's object.
        /// </summary>
        protected IfcShapeAspect _ShapeAspectStyle;
        public IfcShapeAspect ShapeAspectStyle
        {
            get { return this._ShapeAspectStyle; }
            set { this._ShapeAspectStyle = value; }
        }
        protected IfcLengthMeasure _LiningOffset;
        public IfcLengthMeasure LiningOffset
        {
            get { return this._LiningOffset; }
            set { this._LiningOffset = value; }
        }
        protected IfcLengthMeasure _LiningToPanelOffsetX;
        public IfcLengthMeasure LiningToPanelOffsetX
        {
            get { return this._LiningToPanelOffsetX; }
            set { this._LiningToPanelOffsetX = value; }
        }
        protected IfcLengthMeasure _LiningToPanelOffsetY;
        public IfcLengthMeasure LiningToPanelOffsetY
        {
            get { return this._LiningToPanelOffsetY; }
            set { this._LiningToPanelOffsetY = value; }
        }

        /// <summary>
        /// Sets the counter to 1 before the base call, so the base starts from the first attribute.
        /// When the base returns, the counter points at LiningDepth.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Worked trace: with the counter at n after the base call, LiningDepth is read at n,
            // the three thicknesses at n+1 to n+3, and the four ratio offsets at n+4 to n+7.
            // ShapeAspectStyle is read at n+8, LiningOffset at n+9 and the panel offsets at n+10
            // and n+11, leaving the counter at n+12.
            this._LiningDepth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._LiningThickness = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._TransomThickness = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._MullionThickness = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._FirstTransomOffset = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._SecondTransomOffset = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._FirstMullionOffset = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._SecondMullionOffset = ifcFile.GetTypedItem<IfcNormalisedRatioMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // Sits between the ratio offsets and the length offsets. Its position, n+8 in the
            // trace above, must match the ninth call in generation.
            this._ShapeAspectStyle = ifcFile.GetReferenceItem<IfcShapeAspect>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._LiningOffset = ifcFile.GetTypedItem<IfcLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._LiningToPanelOffsetX = ifcFile.GetTypedItem<IfcLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._LiningToPanelOffsetY = ifcFile.GetTypedItem<IfcLengthMeasure>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
        /// <summary>
        /// Writes the base attributes first, then the twelve values in parsing order, continuing
        /// from the counter value the base call leaves behind. A new value has to be added at the
        /// same place in both methods.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._LiningDepth, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._LiningThickness, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._TransomThickness, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._MullionThickness, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._FirstTransomOffset, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._SecondTransomOffset, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._FirstMullionOffset, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._SecondMullionOffset, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._ShapeAspectStyle, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._LiningOffset, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._LiningToPanelOffsetX, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._LiningToPanelOffsetY, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
