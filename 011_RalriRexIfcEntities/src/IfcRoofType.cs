/*
 * Represents a roof type whose predefined type is a plain enum. It is parsed and written after the
 * base-class attributes, position by position like the other entities.
 */
namespace RalriRex.IfcEntities
{
    public class IfcRoofType : IfcBuildingElementType
    {
        #region Fields
        /// <summary>
        /// Unlike IfcRoof, this field cannot be null. It stays NOTDEFINED until a parse assigns the
        /// value read from the file, and generation writes whatever member is current.
        /// </summary>
        protected IfcRoofTypeEnum _PredefinedType = IfcRoofTypeEnum.NOTDEFINED;
        #endregion

        #region Properties

        public IfcRoofTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

        #endregion Properties

        #region Methods
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            _PredefinedType = (IfcRoofTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++,
                ref _StepRepresentation, IfcRoofTypeEnum.FLAT_ROOF);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


        #endregion Methods
    }
}
