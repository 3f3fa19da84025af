/*
 * Holds the dimensions of a C-shaped profile and moves them between the object and its STEP
 * record. ParceStepRepresentation lets the base class read the inherited attributes first. It then
 * reads Depth, Width, WallThickness, Girth and InternalFilletRadius in that fixed order, using the
 * shared attribute counter. GenerateStepRepresentation writes the same five values in the same
 * order after the base has written its own.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCShapeProfileDef : IfcParameterizedProfileDef
    {
        /// <summary>
        /// The four positive measures start at 0 until they are parsed or set; InternalFilletRadius
        /// has no initializer and keeps its type's default.
        /// </summary>
        protected IfcPositiveLengthMeasure _Depth = 0;
        protected IfcPositiveLengthMeasure _Width = 0;
        protected IfcPositiveLengthMeasure _WallThickness = 0;
        protected IfcPositiveLengthMeasure _Girth = 0;
        protected IfcNonNegativeLengthMeasure _InternalFilletRadius;

        public IfcPositiveLengthMeasure Depth { set { _Depth = value; } get { return _Depth; } }
        public IfcPositiveLengthMeasure Width { set { _Width = value; } get { return _Width; } }
        public IfcPositiveLengthMeasure WallThickness { set { _WallThickness = value; } get { return _WallThickness; } }
        public IfcPositiveLengthMeasure Girth { set { _Girth = value; } get { return _Girth; } }
        public IfcNonNegativeLengthMeasure InternalFilletRadius { set { _InternalFilletRadius = value; } get { return _InternalFilletRadius; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The counter is reset before the base call, so numbering starts at the record's first
            // attribute and the reads below continue after the inherited ones.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Each read post-increments the counter, so the line order fixes the positions: if the
            // base consumes k attributes, Depth is read from k+1 and InternalFilletRadius from
            // k+5.
            _Depth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Width = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _WallThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Girth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _InternalFilletRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Writes happen in the same order as the reads in ParceStepRepresentation, so a
            // written record puts each value at the position parsing expects.
            ifcFile.RepresentAttribute(_Depth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Width, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_WallThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Girth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_InternalFilletRadius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
