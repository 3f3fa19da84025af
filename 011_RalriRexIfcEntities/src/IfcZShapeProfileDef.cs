/*
 * Describes a Z-shaped profile by depth, flange width, web thickness, flange thickness and two
 * radii, and converts these six measures to and from STEP entity text after the
 * IfcParameterizedProfileDef attributes. The four sizes use IfcPositiveLengthMeasure and the two
 * radii use IfcNonNegativeLengthMeasure. Parsing and generating handle all six in the same fixed
 * order through the shared _AttributeNo counter.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcZShapeProfileDef : IfcParameterizedProfileDef
    {

        /// <summary>
        /// The four sizes start at 0 until they are parsed or set. FilletRadius and EdgeRadius
        /// below have no initializer, so they keep their type's default.
        /// </summary>
        protected IfcPositiveLengthMeasure _Depth = 0;
        public IfcPositiveLengthMeasure Depth
        {
            get { return _Depth; }
            set { _Depth = value; }
        }

        protected IfcPositiveLengthMeasure _FlangeWidth = 0;
        public IfcPositiveLengthMeasure FlangeWidth
        {
            get { return _FlangeWidth; }
            set { _FlangeWidth = value; }
        }

        protected IfcPositiveLengthMeasure _WebThickness = 0;
        public IfcPositiveLengthMeasure WebThickness
        {
            get { return _WebThickness; }
            set { _WebThickness = value; }
        }

        protected IfcPositiveLengthMeasure _FlangeThickness = 0;
        public IfcPositiveLengthMeasure FlangeThickness
        {
            get { return _FlangeThickness; }
            set { _FlangeThickness = value; }
        }

        protected IfcNonNegativeLengthMeasure _FilletRadius;
        public IfcNonNegativeLengthMeasure FilletRadius
        {
            get { return _FilletRadius; }
            set { _FilletRadius = value; }
        }

        protected IfcNonNegativeLengthMeasure _EdgeRadius;
        public IfcNonNegativeLengthMeasure EdgeRadius
        {
            get { return _EdgeRadius; }
            set { _EdgeRadius = value; }
        }


        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Reads six positions in a row after the base attributes; e.g. if the base leaves the
            // counter at 4, Depth is read at 4 and EdgeRadius at 9, and the counter ends at 10.
            _Depth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _FlangeWidth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _WebThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _FlangeThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _FilletRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _EdgeRadius = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The writes must list the six fields in the same order as the reads, or a file
            // written here would parse back with values in the wrong fields.
            ifcFile.RepresentAttribute(_Depth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_FlangeWidth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_WebThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_FlangeThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_FilletRadius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_EdgeRadius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
