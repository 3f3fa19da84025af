/*
 * Models a space heater type as a flow terminal type with one required predefined type, handled
 * after the inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSpaceHeaterType : IfcFlowTerminalType
    {
        #region Attributes

        /// <summary>
        /// Starts as NOTDEFINED so the field holds a value before any parse.
        /// </summary>
        protected IfcSpaceHeaterTypeEnum _PredefinedType = IfcSpaceHeaterTypeEnum.NOTDEFINED;

        public IfcSpaceHeaterTypeEnum PredefinedType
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

            // Non-nullable reader to match the field; this is the only position this class adds.
            _PredefinedType = (IfcSpaceHeaterTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSpaceHeaterTypeEnum.CONVECTOR);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
