/*
 * Adds no attributes to IfcAppliedValue: both overrides only reset the counter or defer to the
 * base, so the record layout is exactly the base's.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCostValue : IfcAppliedValue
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
