/*
 * Point action with no attributes of its own. Parsing and writing forward to IfcStructuralAction,
 * so its STEP record has the same layout as that class.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralPointAction : IfcStructuralAction
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            // representation of entity IfcStructuralAction
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralAction
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
