/*
 * Adds no attributes of its own; parsing and writing delegate wholly to the distribution flow
 * element chain, so its record layout equals the base's.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcFlowMovingDevice : IfcDistributionFlowElement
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
            // Restarts the attribute counter before the base chain reads the inherited attributes.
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
