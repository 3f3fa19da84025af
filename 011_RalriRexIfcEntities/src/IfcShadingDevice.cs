/*
 * Represents a shading device occurrence whose optional predefined type follows the building
 * element attributes in the STEP record.
 */
namespace RalriRex.IfcEntities
{
    public class IfcShadingDevice : IfcBuildingElement
    {
        #region Fields
        protected IfcShadingDeviceTypeEnum? _PredefinedType;
        #endregion

        #region Properties

        public IfcShadingDeviceTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

        #endregion Properties

        #region Methods
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // The nullable cast lets a null result leave PredefinedType null, as it is before
            // parsing. JALOUSIE is only an argument passed to the reader.
            _PredefinedType = (IfcShadingDeviceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++,
                ref _StepRepresentation, IfcShadingDeviceTypeEnum.JALOUSIE);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion Methods
    }
}
