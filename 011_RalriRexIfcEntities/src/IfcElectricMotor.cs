/*
 * Stores an optional motor predefined type and exchanges it with the STEP record as the attribute
 * following those of IfcEnergyConversionDevice.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcElectricMotor : IfcEnergyConversionDevice
    {
        #region Attributes

        /// <summary>
        /// Null until parsed or set.
        /// </summary>
        protected IfcElectricMotorTypeEnum? _PredefinedType;
        public IfcElectricMotorTypeEnum? PredefinedType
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
            // Reads at the position the base parse left in _AttributeNo, then advances it by one
            // for any subclass; the result is cast back to the nullable enum.
            _PredefinedType = (IfcElectricMotorTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElectricMotorTypeEnum.DC);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
