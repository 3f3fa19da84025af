/*
 * Models a spatial zone type as a spatial element type with a required predefined type and a long
 * name label. Both values follow ElementType from the base on read and write.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSpatialZoneType : IfcSpatialElementType
    {
        #region Attributes

        /// <summary>
        /// Starts as NOTDEFINED so the field holds a value before any parse.
        /// </summary>
        protected IfcSpatialZoneTypeEnum _PredefinedType = IfcSpatialZoneTypeEnum.NOTDEFINED;

        public IfcSpatialZoneTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        /// <summary>
        /// Kept on the type itself, since IfcSpatialElementType has no long name.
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

            // PredefinedType then LongName, right after ElementType; the writes below keep this
            // same order.
            _PredefinedType = (IfcSpatialZoneTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSpatialZoneTypeEnum.CONSTRUCTION);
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
