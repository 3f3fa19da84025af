/*
 * Models a slab type as a building element type with one required predefined type, read and
 * written after the inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSlabType : IfcBuildingElementType
    {
        #region Attributes

        /// <summary>
        /// Starts as NOTDEFINED, so a new instance has a value before any parse; a parse replaces
        /// it with the value from the record.
        /// </summary>
        protected IfcSlabTypeEnum _PredefinedType = IfcSlabTypeEnum.NOTDEFINED;

        public IfcSlabTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        #endregion

        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // Uses the non-nullable enum reader because this field cannot hold null, unlike the
            // field in IfcSlab.
            _PredefinedType = (IfcSlabTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSlabTypeEnum.FLOOR);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
