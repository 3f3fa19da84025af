/*
 * Keeps the required predefined type of an electric time control type and moves it between the
 * object and the STEP record, after the attributes of IfcFlowControllerType.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcElectricTimeControlType : IfcFlowControllerType
    {
        #region Attributes

        public IfcElectricTimeControlTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }
        /// <summary>
        /// NOTDEFINED until a parse or the setter replaces it.
        /// </summary>
        protected IfcElectricTimeControlTypeEnum _PredefinedType = IfcElectricTimeControlTypeEnum.NOTDEFINED;

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The untyped result is cast to the enum; TIMECLOCK goes to the call beside the
            // position.
            _PredefinedType = (IfcElectricTimeControlTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElectricTimeControlTypeEnum.TIMECLOCK);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
