/*
 * Adds no attributes of its own: parsing resets the attribute counter and defers to the base
 * class, and generation only defers to it.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcVertex : IfcTopologicalRepresentationItem
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
