/*
 * Models a space heater occurrence as a flow terminal with an optional predefined type, read and
 * written after the inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSpaceHeater : IfcFlowTerminal
    {
        #region Attributes

        /// <summary>
        /// Nullable, so an occurrence without a type keeps null; IfcSpaceHeaterType uses NOTDEFINED
        /// instead.
        /// </summary>
        protected IfcSpaceHeaterTypeEnum? _PredefinedType;

        public IfcSpaceHeaterTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        #endregion

        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // One position after the base's attributes; the result is cast to the nullable enum.
            _PredefinedType = (IfcSpaceHeaterTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSpaceHeaterTypeEnum.CONVECTOR);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
