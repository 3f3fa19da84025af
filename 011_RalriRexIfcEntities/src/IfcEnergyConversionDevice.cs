/*
 * Concrete device class with no attributes of its own; both exchange methods defer to
 * IfcDistributionFlowElement, so IfcElectricGenerator and IfcElectricMotor put their predefined
 * type right after the inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcEnergyConversionDevice : IfcDistributionFlowElement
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
