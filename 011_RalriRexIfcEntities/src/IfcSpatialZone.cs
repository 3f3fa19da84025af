/*
 * Models a spatial zone as a spatial element with an optional predefined type, read and written
 * after LongName from the base.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSpatialZone : IfcSpatialElement
    {
        #region Attributes

        /// <summary>
        /// Nullable, so a zone without a type keeps null; IfcSpatialZoneType uses NOTDEFINED
        /// instead.
        /// </summary>
        protected IfcSpatialZoneTypeEnum? _PredefinedType;

        public IfcSpatialZoneTypeEnum? PredefinedType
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

            // Takes the position right after LongName; the result is cast to the nullable enum.
            _PredefinedType = (IfcSpatialZoneTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSpatialZoneTypeEnum.CONSTRUCTION);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
