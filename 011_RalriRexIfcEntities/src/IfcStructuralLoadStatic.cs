/*
 * Abstract base for the static load types that adds no attributes. Parsing and writing only
 * forward to IfcStructuralLoadOrResult, so a subclass's own attributes directly follow the
 * inherited ones.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcStructuralLoadStatic : IfcStructuralLoadOrResult
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            // representation of entity IfcStructuralLoadOrResult
            base.ParceStepRepresentation(ifcFile);

        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralLoadOrResult
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
