/*
 * Gives an energy conversion device type a required predefined type, read after the inherited
 * attributes and written in the matching position.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCoolingTowerType : IfcEnergyConversionDeviceType
    {
        /// <summary>
        /// The field is non-nullable and starts at NOTDEFINED, so generation always has a member to
        /// write even if nothing was parsed or assigned.
        /// </summary>
        protected IfcCoolingTowerTypeEnum _PredefinedType = IfcCoolingTowerTypeEnum.NOTDEFINED;

        public IfcCoolingTowerTypeEnum PredefinedType { set { _PredefinedType = value; } get { return _PredefinedType; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // GetEnumItem is the non-nullable reader, which matches the field type; it differs
            // from IfcCoolingTower, which uses the nullable reader.
            _PredefinedType = (IfcCoolingTowerTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCoolingTowerTypeEnum.NATURALDRAFT);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
