/*
 * Declares no attributes of its own and only passes parsing and generation to
 * IfcTopologicalRepresentationItem.
 */
namespace RalriRex.IfcEntities
{
    public class IfcLoop : IfcTopologicalRepresentationItem
    {
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
