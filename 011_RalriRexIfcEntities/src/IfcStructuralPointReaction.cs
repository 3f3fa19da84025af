/*
 * Point reaction with no attributes of its own. Parsing and writing forward to
 * IfcStructuralReaction, so its STEP record has exactly the inherited layout.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralPointReaction : IfcStructuralReaction
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            // representation of entity IfcStructuralReaction
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralReaction
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
