/*
 * Abstract terminal type that adds no attributes. Both overrides delegate, so concrete subtypes
 * place their own attributes right after the inherited ones.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcFlowTerminalType : IfcDistributionFlowElementType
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
            // Counter reset before the base chain reads inherited attributes.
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
