/*
 * Holds the motor type's required predefined type and reads or writes it right after the
 * attributes handled by IfcEnergyConversionDeviceType.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcElectricMotorType : IfcEnergyConversionDeviceType
    {
        #region Attributes

        public IfcElectricMotorTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }
        /// <summary>
        /// Starts as NOTDEFINED, so an object built in code still has a value to write.
        /// </summary>
        protected IfcElectricMotorTypeEnum _PredefinedType = IfcElectricMotorTypeEnum.NOTDEFINED;

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The result is untyped and cast to the enum; the DC member is passed to the call
            // together with the position.
            _PredefinedType = (IfcElectricMotorTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElectricMotorTypeEnum.DC);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
