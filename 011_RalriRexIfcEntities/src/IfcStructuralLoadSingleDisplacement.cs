/*
 * Models a static single displacement load as three translations (length measures) and three
 * rotations (plane-angle measures). They sit in the STEP record after the inherited
 * IfcStructuralLoadStatic attributes. Parse and generate share the base classes' attribute counter
 * and visit the six values in the same order, translations before rotations.
 * IfcStructuralLoadSingleDisplacementDistortion derives from this class and appends one attribute
 * after these six, so the order here also fixes where its attribute sits.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralLoadSingleDisplacement : IfcStructuralLoadStatic
    {
        protected IfcLengthMeasure _DisplacementX;
        protected IfcLengthMeasure _DisplacementY;
        protected IfcLengthMeasure _DisplacementZ;
        /// <summary>
        /// Rotations use plane-angle measures rather than the length measures above, so the two
        /// groups are read with different GetTypedItem type arguments.
        /// </summary>
        protected IfcPlaneAngleMeasure _RotationalDisplacementRX;
        protected IfcPlaneAngleMeasure _RotationalDisplacementRY;
        protected IfcPlaneAngleMeasure _RotationalDisplacementRZ;

        public IfcLengthMeasure DisplacementX { get => _DisplacementX; set => _DisplacementX = value; }
        public IfcLengthMeasure DisplacementY { get => _DisplacementY; set => _DisplacementY = value; }
        public IfcLengthMeasure DisplacementZ { get => _DisplacementZ; set => _DisplacementZ = value; }
        public IfcPlaneAngleMeasure RotationalDisplacementRX { get => _RotationalDisplacementRX; set => _RotationalDisplacementRX = value; }
        public IfcPlaneAngleMeasure RotationalDisplacementRY { get => _RotationalDisplacementRY; set => _RotationalDisplacementRY = value; }
        public IfcPlaneAngleMeasure RotationalDisplacementRZ { get => _RotationalDisplacementRZ; set => _RotationalDisplacementRZ = value; }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // If the inherited attributes leave the counter at n, DisplacementX is read from n and
            // RotationalDisplacementRZ from n+5. The counter then ends at n+6, where a subclass
            // continues.
            _AttributeNo = 1;

            // representation of entity IfcStructuralLoadStatic
            base.ParceStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadSingleDisplacement
            _DisplacementX = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _DisplacementY = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _DisplacementZ = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RotationalDisplacementRX = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RotationalDisplacementRY = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RotationalDisplacementRZ = ifcFile.GetTypedItem<IfcPlaneAngleMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// The order mirrors the parse. The counter is not reset here, so it continues from the
        /// base writer.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralLoadStatic
            base.GenerateStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadSingleDisplacement
            ifcFile.RepresentAttribute(_DisplacementX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_DisplacementY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_DisplacementZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RotationalDisplacementRX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RotationalDisplacementRY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RotationalDisplacementRZ, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
