/*
 * Abstract type with no attributes of its own; parsing and generating defer to
 * IfcDistributionFlowElementType, leaving _AttributeNo where the base stops for subclasses such as
 * IfcElectricMotorType.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcEnergyConversionDeviceType : IfcDistributionFlowElementType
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
