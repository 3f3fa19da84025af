/*
 * Adds no attributes: parsing resets the attribute counter to 1 and defers to the surface member
 * base, and generation defers to the base unchanged.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralSurfaceMemberVarying : IfcStructuralSurfaceMember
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
