/*
 * Moves a condenser occurrence's optional predefined type between this object and its STEP record.
 * The energy-conversion-device base chain goes first, then this value takes the next attribute
 * position.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcCondenser, ifc data type ENTITY. 
    /// </summary>
    public class IfcCondenser : IfcEnergyConversionDevice
    {
        protected IfcCondenserTypeEnum? _PredefinedType = null;

        public IfcCondenserTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The nullable read allows null, the field's value before any parse.
            _PredefinedType = (IfcCondenserTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCondenserTypeEnum.AIRCOOLED);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
