/*
 * Abstract root with no attributes: parsing only sets the counter to 1 for subclasses, and
 * generation writes nothing.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcPresentationItem : RalriRexBaseObject
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
        }
    }
}
