/*
 * Holds the required predefined type of an electric flow storage device type and exchanges it with
 * the STEP record. The base class handles its attributes first, leaving _AttributeNo on the
 * position this enum takes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcElectricFlowStorageDeviceType : IfcFlowStorageDeviceType
    {
        #region Attributes

        public IfcElectricFlowStorageDeviceTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }
        /// <summary>
        /// Non-nullable, so it starts as NOTDEFINED rather than empty.
        /// </summary>
        protected IfcElectricFlowStorageDeviceTypeEnum _PredefinedType = IfcElectricFlowStorageDeviceTypeEnum.NOTDEFINED;

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The untyped result is cast to the enum; the BATTERY member is passed to the call
            // alongside the attribute position.
            _PredefinedType = (IfcElectricFlowStorageDeviceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElectricFlowStorageDeviceTypeEnum.BATTERY);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
