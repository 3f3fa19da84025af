/*
 * Models a space type as a spatial structure element type with a required predefined type and a
 * long name label. Both follow the inherited attributes, including ElementType from
 * IfcSpatialElementType, on read and write.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSpaceType : IfcSpatialStructureElementType
    {
        #region Attributes

        /// <summary>
        /// Starts as NOTDEFINED; a parse overwrites it from the record.
        /// </summary>
        protected IfcSpaceTypeEnum _PredefinedType = IfcSpaceTypeEnum.NOTDEFINED;

        public IfcSpaceTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        /// <summary>
        /// This long name is separate from the one in IfcSpatialElement, which only occurrences
        /// inherit.
        /// </summary>
        protected IfcLabel _LongName;

        public IfcLabel LongName
        {
            get { return _LongName; }
            set { _LongName = value; }
        }

        #endregion

        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // PredefinedType comes before LongName; the write order below must keep this sequence.
            _PredefinedType = (IfcSpaceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSpaceTypeEnum.SPACE);
            _LongName = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_LongName, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
