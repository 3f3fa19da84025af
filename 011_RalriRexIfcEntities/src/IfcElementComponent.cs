/*
 * Abstract element with no attributes of its own; its exchange methods only reset the counter and
 * defer to IfcElement, so subclass attributes start right after Tag.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcElementComponent : IfcElement
    {
        #region Attributes

        #endregion
        #region Exchange Methods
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
