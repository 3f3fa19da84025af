/*
 * Maps a flow meter type to and from its STEP record. Parsing reads one required enum after the
 * inherited attributes, and generation writes it at the matching position, which keeps a read and
 * a rewrite in step.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcFlowMeterType : IfcFlowControllerType
    {
        #region Attributes
        /// <summary>
        /// Starts as NOTDEFINED so an object built in code has a value before any parse; the
        /// non-nullable read replaces it.
        /// </summary>
        protected IfcFlowMeterTypeEnum _PredefinedType = IfcFlowMeterTypeEnum.NOTDEFINED;
        public IfcFlowMeterTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion

        #region Attributes Setter
        #endregion

        #region Methods new
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Cast to the plain enum, not a nullable one, because this attribute is always present
            // on the type object.
            _PredefinedType = (IfcFlowMeterTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcFlowMeterTypeEnum.ENERGYMETER);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }
}
