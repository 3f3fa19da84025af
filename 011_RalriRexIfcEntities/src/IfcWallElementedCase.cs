/*
 * Adds nothing to the wall: parsing resets the counter and delegates, so all attributes, the
 * predefined type included, come from the wall class.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWallElementedCase : IfcWall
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
