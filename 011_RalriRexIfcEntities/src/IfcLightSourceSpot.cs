/*
 * Adds direction and beam shape to a positional light source. The parser chain reads the
 * IfcLightSource attributes, then the five IfcLightSourcePositional attributes, then the four
 * declared here. The generator appends them in the same sequence through the shared counter.
 */
namespace RalriRex.IfcEntities
{
    public class IfcLightSourceSpot : IfcLightSourcePositional
    {
        protected IfcDirection _Orientation = null;
        public IfcDirection Orientation { get { return _Orientation; } set { _Orientation = value; } }
        /// <summary>
        /// ConcentrationExponent starts as null, while both angles start from 0 through an implicit
        /// conversion.
        /// </summary>
        protected IfcReal _ConcentrationExponent = null;
        public IfcReal ConcentrationExponent { get { return _ConcentrationExponent; } set { _ConcentrationExponent = value; } }
        protected IfcPositivePlaneAngleMeasure _SpreadAngle = 0;
        public IfcPositivePlaneAngleMeasure SpreadAngle { get { return _SpreadAngle; } set { _SpreadAngle = value; } }
        protected IfcPositivePlaneAngleMeasure _BeamWidthAngle = 0;
        public IfcPositivePlaneAngleMeasure BeamWidthAngle { get { return _BeamWidthAngle; } set { _BeamWidthAngle = value; } }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // IfcLightSourcePositional's parser sets the counter back to 1 before it calls further
            // up, so numbering still begins at the first inherited attribute.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Orientation takes the position right after the five positional attributes. For
            // example, if the inherited attributes end at position n, Orientation is read at n+1
            // and BeamWidthAngle at n+4.
            _Orientation = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ConcentrationExponent = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SpreadAngle = ifcFile.GetTypedItem<IfcPositivePlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _BeamWidthAngle = ifcFile.GetTypedItem<IfcPositivePlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Orientation, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ConcentrationExponent, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SpreadAngle, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_BeamWidthAngle, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
