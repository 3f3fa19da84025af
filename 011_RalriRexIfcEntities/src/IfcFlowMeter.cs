/*
 * Maps a flow meter occurrence to and from its STEP record. Parsing lets the base chain read the
 * inherited attributes and then reads one optional enum. Generation writes that same enum after
 * the inherited ones, so the two orders stay aligned.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcFlowMeter : IfcFlowController
    {
        #region Attributes
        /// <summary>
        /// Nullable, so an unset type stays null rather than taking an enum member.
        /// </summary>
        protected IfcFlowMeterTypeEnum? _PredefinedType;
        public IfcFlowMeterTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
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
            // Read after the base call so it takes the next position after the inherited
            // attributes.
            _PredefinedType = (IfcFlowMeterTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcFlowMeterTypeEnum.ENERGYMETER);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }
}
