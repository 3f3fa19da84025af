/*
 * Represents a roof element with an optional predefined type, read from and written to the STEP
 * record after the attributes handled by the base class.
 */
namespace RalriRex.IfcEntities
{
    public class IfcRoof : IfcBuildingElement
    {
        #region Fields
        protected IfcRoofTypeEnum? _PredefinedType;
        #endregion

        #region Properties

        public IfcRoofTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

        #endregion Properties

        #region Methods
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // The result is cast to the nullable enum, so a null result from the reader leaves
            // PredefinedType null. The field has no initializer, so it is also null before any
            // parse.
            _PredefinedType = (IfcRoofTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcRoofTypeEnum.FLAT_ROOF);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion Methods
    }
}
