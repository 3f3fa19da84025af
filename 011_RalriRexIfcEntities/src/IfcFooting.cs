/*
 * Maps a footing occurrence to its STEP record. After the building element attributes it reads one
 * optional footing type enum, and it writes that enum at the same position after the base writes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcFooting : IfcBuildingElement
    {
        #region Attributes
        /// <summary>
        /// Nullable, so a footing with no stated type keeps null here.
        /// </summary>
        protected IfcFootingTypeEnum? _PredefinedType;
        public IfcFootingTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The enum member passed in goes to the reader together with the position, and the
            // object it returns is cast back to the nullable enum.
            _PredefinedType = (IfcFootingTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcFootingTypeEnum.CAISSON_FOUNDATION);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }
}
