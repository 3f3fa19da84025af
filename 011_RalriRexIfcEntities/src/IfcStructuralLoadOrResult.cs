/*
 * Abstract layer between IfcStructuralLoad and the static load types that adds no attributes.
 * Parsing and writing only pass through to IfcStructuralLoad using the shared attribute counter.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcStructuralLoadOrResult : IfcStructuralLoad
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            // representation of entity IfcStructuralLoad
            base.ParceStepRepresentation(ifcFile);

        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralLoad
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
