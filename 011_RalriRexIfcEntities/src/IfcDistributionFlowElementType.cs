/*
 * Abstract type-level flow element with no attributes of its own: parsing restarts the attribute
 * counter at 1 and defers to the base, and writing simply defers.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcDistributionFlowElementType : IfcDistributionElementType
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
