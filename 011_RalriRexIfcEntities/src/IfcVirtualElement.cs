/*
 * Adds no attributes: parsing resets the counter and hands the whole record to the base class, and
 * generation only calls the base.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcVirtualElement : IfcElement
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
