/*
 * Maps a footing type to its STEP record. After the building element type attributes it reads a
 * required footing type enum, and it writes that enum in the same position after the base writes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcFootingType : IfcBuildingElementType
    {
        #region Attributes
        /// <summary>
        /// NOTDEFINED until a parse or the setter replaces it, so a type built in code is never
        /// left without a value.
        /// </summary>
        protected IfcFootingTypeEnum _PredefinedType = IfcFootingTypeEnum.NOTDEFINED;
        public IfcFootingTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Uses the non-nullable reader and a plain cast, unlike the occurrence class's
            // nullable read.
            _PredefinedType = (IfcFootingTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcFootingTypeEnum.CAISSON_FOUNDATION);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }
}
