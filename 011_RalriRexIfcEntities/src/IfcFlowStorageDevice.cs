/*
 * Adds no attributes; parsing and writing pass straight through to the distribution flow element,
 * giving the storage device the inherited record layout.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcFlowStorageDevice : IfcDistributionFlowElement
    {
        #region Attributes
        #endregion

        #region Attributes Setter
        #endregion

        #region Methods new
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Restarts the counter so the base chain reads from position one.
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
