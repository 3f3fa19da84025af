/*
 * Extends the single force load with one warping moment stored after its six force and moment
 * components. Parse and generate both let the base class handle its attributes first and then use
 * the next position.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralLoadSingleForceWarping : IfcStructuralLoadSingleForce
    {
        protected IfcWarpingMomentMeasure _WarpingMoment;

        public IfcWarpingMomentMeasure WarpingMoment { get => _WarpingMoment; set => _WarpingMoment = value; }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            // representation of entity IfcStructuralLoadSingleForce
            base.ParceStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadSingleForceWarping
            _WarpingMoment = ifcFile.GetTypedItem<IfcWarpingMomentMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }

        /// <summary>
        /// The warping moment is written last so that it lands in the position the parse reads it
        /// from.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralLoadSingleForce
            base.GenerateStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralLoadSingleForceWarping
            ifcFile.RepresentAttribute(_WarpingMoment, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
