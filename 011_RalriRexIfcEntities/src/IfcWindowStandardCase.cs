/*
 * Adds no attributes of its own: parsing and generating go straight to IfcWindow, and parsing
 * first restarts the shared attribute counter at 1.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWindowStandardCase : IfcWindow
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
