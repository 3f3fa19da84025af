/*
 * Adds an optional predefined type to an energy conversion device, placed after the inherited
 * attributes for both parsing and generation.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCoolingTower : IfcEnergyConversionDevice
    {
        /// <summary>
        /// The field is nullable, in contrast to IfcCoolingTowerType, so an occurrence may leave
        /// its predefined type unset.
        /// </summary>
        protected IfcCoolingTowerTypeEnum? _PredefinedType;

        public IfcCoolingTowerTypeEnum? PredefinedType { set { _PredefinedType = value; } get { return _PredefinedType; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The cast to the nullable enum lets an empty attribute be stored as null instead of
            // forcing a member.
            _PredefinedType = (IfcCoolingTowerTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCoolingTowerTypeEnum.NATURALDRAFT);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
