/*
 * Represents a sanitary terminal type whose required predefined type is parsed and generated after
 * the flow terminal type's attributes.
 */
namespace RalriRex.IfcEntities
{
    public class IfcSanitaryTerminalType : IfcFlowTerminalType
    {
        #region Fields
        /// <summary>
        /// Non-nullable, so it holds NOTDEFINED from construction until a parse overwrites it.
        /// Generation always has a member to write, even for an object built in code and never
        /// parsed.
        /// </summary>
        protected IfcSanitaryTerminalTypeEnum _PredefinedType = IfcSanitaryTerminalTypeEnum.NOTDEFINED;
        #endregion

        #region Properties

        public IfcSanitaryTerminalTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

        #endregion Properties

        #region Methods
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            _PredefinedType = (IfcSanitaryTerminalTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSanitaryTerminalTypeEnum.BATH);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


        #endregion Methods
    }
}
