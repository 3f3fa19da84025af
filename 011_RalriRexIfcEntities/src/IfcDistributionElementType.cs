/*
 * Type-level distribution element with no attributes of its own: parsing resets the attribute
 * counter to 1 and defers to the base, and writing defers unchanged.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcDistributionElementType : IfcElementType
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
