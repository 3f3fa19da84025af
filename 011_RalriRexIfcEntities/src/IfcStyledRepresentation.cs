/*
 * Adds nothing to the style model base: parsing resets the attribute counter to 1 and defers to
 * the base, while generation only calls the base.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStyledRepresentation : IfcStyleModel
    {
        // Methods:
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
