/*
 * Adds an optional predefined type to an energy conversion device; it is read and written after
 * the inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCooledBeam : IfcEnergyConversionDevice
    {
        /// <summary>
        /// The field is nullable, unlike the one on IfcCooledBeamType, so an occurrence can carry
        /// no predefined type.
        /// </summary>
        protected IfcCooledBeamTypeEnum? _PredefinedType;

        public IfcCooledBeamTypeEnum? PredefinedType { set { _PredefinedType = value; } get { return _PredefinedType; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The reader's result is cast to the nullable enum, which lets this attribute come
            // back as null rather than as a member.
            _PredefinedType = (IfcCooledBeamTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCooledBeamTypeEnum.ACTIVE);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
