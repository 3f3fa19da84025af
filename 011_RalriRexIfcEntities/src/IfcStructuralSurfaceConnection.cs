/*
 * Surface connection with no attributes of its own. Parsing and writing forward to
 * IfcStructuralConnection, so its STEP record has exactly the inherited layout.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralSurfaceConnection : IfcStructuralConnection
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            // representation of entity IfcStructuralConnection
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralConnection
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
