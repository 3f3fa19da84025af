/*
 * Holds the X, Y and Z eccentricity lengths of a connection point and exchanges them with a STEP
 * record. The point-geometry base chain is parsed or written first, then the three lengths take
 * the next three positions in X, Y, Z order.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcConnectionPointEccentricity, ifc data type ENTITY. 
    /// </summary>
    public class IfcConnectionPointEccentricity : IfcConnectionPointGeometry
    {
        /// <summary>
        /// Each offset is filled only by parsing or its setter; this class places no limits on the
        /// values.
        /// </summary>
        protected IfcLengthMeasure _EccentricityInX;
        protected IfcLengthMeasure _EccentricityInY;
        protected IfcLengthMeasure _EccentricityInZ;

        public IfcLengthMeasure EccentricityInX
        {
            get { return _EccentricityInX; }
            set { _EccentricityInX = value; }
        }

        public IfcLengthMeasure EccentricityInY
        {
            get { return _EccentricityInY; }
            set { _EccentricityInY = value; }
        }

        public IfcLengthMeasure EccentricityInZ
        {
            get { return _EccentricityInZ; }
            set { _EccentricityInZ = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // If the base chain leaves the counter at k, X is read from position k, Y from k+1 and
            // Z from k+2, and the counter ends at k+3.
            _EccentricityInX = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _EccentricityInY = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _EccentricityInZ = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Writing repeats the X, Y, Z order so that each length returns to the position it was
            // read from.
            ifcFile.RepresentAttribute(_EccentricityInX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_EccentricityInY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_EccentricityInZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
