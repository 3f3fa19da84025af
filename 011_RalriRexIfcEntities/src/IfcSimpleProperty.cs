/*
 * Abstract property layer with no attributes of its own; both STEP methods only pass through to
 * the base, so subclasses continue the same attribute numbering.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcSimpleProperty : IfcProperty
    {
        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
        #endregion
    }
}
