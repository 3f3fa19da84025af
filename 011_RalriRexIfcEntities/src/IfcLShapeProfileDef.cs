/*
 * Holds the dimensions of an L-shaped profile and moves them to and from a STEP record.
 * ParceStepRepresentation lets the base class read its attributes first, then reads six more in a
 * fixed order. GenerateStepRepresentation writes the same six in the same order. Both methods
 * share the _AttributeNo counter with the base class, so the two lists must stay in step with the
 * record layout: moving one line shifts every later value into the wrong field.
 */
namespace RalriRex.IfcEntities
{
    public class IfcLShapeProfileDef : IfcParameterizedProfileDef
    {
        /// <summary>
        /// The three lengths start from a plain 0, which needs an implicit conversion to the
        /// measure type. The two radii and LegSlope below start as null and stay null until they
        /// are parsed or assigned.
        /// </summary>
        protected IfcPositiveLengthMeasure _Depth = 0;
        public IfcPositiveLengthMeasure Depth { get { return _Depth; } set { _Depth = value; } }
        protected IfcPositiveLengthMeasure _Width = 0;
        public IfcPositiveLengthMeasure Width { get { return _Width; } set { _Width = value; } }
        protected IfcPositiveLengthMeasure _Thickness = 0;
        public IfcPositiveLengthMeasure Thickness { get { return _Thickness; } set { _Thickness = value; } }
        protected IfcNonNegativeLengthMeasure _FilletRadius = null;
        public IfcNonNegativeLengthMeasure FilletRadius { get { return _FilletRadius; } set { _FilletRadius = value; } }
        protected IfcNonNegativeLengthMeasure _EdgeRadius = null;
        public IfcNonNegativeLengthMeasure EdgeRadius { get { return _EdgeRadius; } set { _EdgeRadius = value; } }
        protected IfcPlaneAngleMeasure _LegSlope = null;
        public IfcPlaneAngleMeasure LegSlope { get { return _LegSlope; } set { _LegSlope = value; } }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // The counter is reset before the base call because the base reads its attributes
            // first. This method then continues from wherever the counter stands when the base
            // returns, so Depth takes the first position after the inherited attributes.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Depth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Width = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Thickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _FilletRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _EdgeRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LegSlope = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Writing continues from the counter value left by the base generator, mirroring the
            // read order in ParceStepRepresentation. Each of the six attributes passes the same
            // false, true flags.
            ifcFile.RepresentAttribute(_Depth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Width, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Thickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_FilletRadius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_EdgeRadius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LegSlope, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
