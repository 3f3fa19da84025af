/*
 * Abstract layer between IfcStructuralActivity and concrete reactions such as
 * IfcStructuralPointReaction. It adds no attributes, so both directions only forward to
 * IfcStructuralActivity.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcStructuralReaction : IfcStructuralActivity
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            // representation of entity IfcStructuralActivity
            base.ParceStepRepresentation(ifcFile);

        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralActivity
            base.GenerateStepRepresentation(ifcFile);

        }
    }
}
