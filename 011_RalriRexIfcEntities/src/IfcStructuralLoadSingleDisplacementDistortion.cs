/*
 * Extends the single displacement load with one curvature value that follows the six displacement
 * attributes in the STEP record. The value is read and written only after the base class has
 * handled all of its own attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralLoadSingleDisplacementDistortion : IfcStructuralLoadSingleDisplacement
    {
        protected IfcCurvatureMeasure _Distortion;

        public IfcCurvatureMeasure Distortion { get => _Distortion; set => _Distortion = value; }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The base parse resets the counter and advances it through the inherited and
            // displacement attributes. Distortion then takes the next position, for example n+6 if
            // the displacements start at n.
            _AttributeNo = 1;

            // representation of entity IfcStructuralLoadSingleDisplacement
            base.ParceStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadSingleDisplacementDistortion
            _Distortion = ifcFile.GetTypedItem<IfcCurvatureMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralLoadSingleDisplacement
            base.GenerateStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadSingleDisplacementDistortion
            ifcFile.RepresentAttribute(_Distortion, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
