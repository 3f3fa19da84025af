/*
 * Moves a condenser type's predefined type between this object and its STEP record. The inherited
 * attributes go first through the base chain, then this value at the next position.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcCondenserType, ifc data type ENTITY. 
    /// </summary>
    public partial class IfcCondenserType : IfcEnergyConversionDeviceType
    {
        protected IfcCondenserTypeEnum _PredefinedType = IfcCondenserTypeEnum.NOTDEFINED;

        public IfcCondenserTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // A plain enum read, so the field is never null; before parsing it holds NOTDEFINED.
            _PredefinedType = (IfcCondenserTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCondenserTypeEnum.AIRCOOLED);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
