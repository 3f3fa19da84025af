/*
 * Reads and writes the optional predefined type of an electric flow storage device as the next
 * STEP attribute after everything its base class handles. Parse and generate step the same
 * counter, _AttributeNo, so they must keep the same order.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcElectricFlowStorageDevice : IfcFlowStorageDevice
    {
        #region Attributes

        /// <summary>
        /// Nullable: stays null until parsed or set, so the attribute can be left without a value.
        /// </summary>
        protected IfcElectricFlowStorageDeviceTypeEnum? _PredefinedType;
        public IfcElectricFlowStorageDeviceTypeEnum? PredefinedType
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
            _PredefinedType = (IfcElectricFlowStorageDeviceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElectricFlowStorageDeviceTypeEnum.BATTERY);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
