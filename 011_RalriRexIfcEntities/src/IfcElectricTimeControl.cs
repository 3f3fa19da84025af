/*
 * Adds an optional time control predefined type to a flow controller and exchanges it with the
 * STEP record, placed after the inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcElectricTimeControl : IfcFlowController
    {
        #region Attributes

        /// <summary>
        /// Null until parsed or set.
        /// </summary>
        protected IfcElectricTimeControlTypeEnum? _PredefinedType;
        public IfcElectricTimeControlTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcElectricTimeControlTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElectricTimeControlTypeEnum.TIMECLOCK);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Uses the _AttributeNo value left by the base generate, the same position the parse
            // reads from.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
