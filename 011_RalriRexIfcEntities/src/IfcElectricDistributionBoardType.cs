/*
 * Carries one enum attribute, PredefinedType, for an electric distribution board type and reads or
 * writes it in the STEP record. Both exchange methods run the base class first, so this attribute
 * takes the position right after all the inherited ones.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcElectricDistributionBoardType : IfcFlowControllerType
    {
        #region Attributes

        public IfcElectricDistributionBoardTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }
        /// <summary>
        /// Starts as NOTDEFINED, so the value is never unset, and stays so until a parse or the
        /// setter replaces it.
        /// </summary>
        protected IfcElectricDistributionBoardTypeEnum _PredefinedType = IfcElectricDistributionBoardTypeEnum.NOTDEFINED;

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The result comes back untyped and is cast to the enum; the CONSUMERUNIT member is
            // passed to the call alongside the attribute position.
            _PredefinedType = (IfcElectricDistributionBoardTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElectricDistributionBoardTypeEnum.CONSUMERUNIT);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
