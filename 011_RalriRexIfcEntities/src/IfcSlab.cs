/*
 * Models a slab as a building element with an optional predefined slab type, read and written
 * after the inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSlab : IfcBuildingElement
    {
        #region Attributes

        /// <summary>
        /// Nullable, unlike the field in IfcSlabType, so a slab without a predefined type keeps
        /// null.
        /// </summary>
        protected IfcSlabTypeEnum? _PredefinedType;

        public IfcSlabTypeEnum? PredefinedType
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

            // Takes the one position right after those the base consumed; the result is cast to
            // the nullable enum.
            _PredefinedType = (IfcSlabTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSlabTypeEnum.FLOOR);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
