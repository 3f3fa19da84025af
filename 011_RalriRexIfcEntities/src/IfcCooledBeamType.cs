/*
 * Gives an energy conversion device type a required predefined type, parsed after the inherited
 * attributes and written back at the same position.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCooledBeamType : IfcEnergyConversionDeviceType
    {
        /// <summary>
        /// The field is non-nullable and starts at NOTDEFINED, so a type object built in code
        /// always has a member to write.
        /// </summary>
        protected IfcCooledBeamTypeEnum _PredefinedType = IfcCooledBeamTypeEnum.NOTDEFINED;

        public IfcCooledBeamTypeEnum PredefinedType { set { _PredefinedType = value; } get { return _PredefinedType; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // GetEnumItem is used here instead of the nullable variant because the field cannot
            // hold null; the returned value is cast straight to the enum.
            _PredefinedType = (IfcCooledBeamTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCooledBeamTypeEnum.ACTIVE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
