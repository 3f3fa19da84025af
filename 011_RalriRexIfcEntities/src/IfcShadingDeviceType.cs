/*
 * Represents a shading device type whose required predefined type is parsed and written after the
 * building element type's attributes.
 */
namespace RalriRex.IfcEntities
{
    public class IfcShadingDeviceType : IfcBuildingElementType
    {
        #region Fields
        /// <summary>
        /// Cannot be null: it holds NOTDEFINED until a parse assigns the value read from the file,
        /// and generation writes whichever member is current.
        /// </summary>
        protected IfcShadingDeviceTypeEnum _PredefinedType = IfcShadingDeviceTypeEnum.NOTDEFINED;
        #endregion

        #region Properties

        public IfcShadingDeviceTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

        #endregion Properties

        #region Methods
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            _PredefinedType = (IfcShadingDeviceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++,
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
