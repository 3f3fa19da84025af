/*
 * Represents a sanitary terminal occurrence. Its optional predefined type is read and written as
 * the attribute following those of the flow terminal base.
 */
namespace RalriRex.IfcEntities
{
    public class IfcSanitaryTerminal : IfcFlowTerminal
    {
        #region Fields
        protected IfcSanitaryTerminalTypeEnum? _PredefinedType;
        #endregion

        #region Properties

        public IfcSanitaryTerminalTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

        #endregion Properties

        #region Methods
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // The field has no initializer, so it is null until parsed. The nullable cast lets a
            // null result from the reader keep it that way; the BATH member is only an argument
            // passed to the reader.
            _PredefinedType = (IfcSanitaryTerminalTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSanitaryTerminalTypeEnum.BATH);

        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion Methods
    }
}
