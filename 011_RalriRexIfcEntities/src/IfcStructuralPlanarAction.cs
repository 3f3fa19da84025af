/*
 * Planar action with no attributes beyond IfcStructuralSurfaceAction. Parsing and writing forward
 * to that class, so its record layout is exactly the surface action's.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralPlanarAction : IfcStructuralSurfaceAction
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            // representation of entity IfcStructuralSurfaceAction
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralSurfaceAction
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
