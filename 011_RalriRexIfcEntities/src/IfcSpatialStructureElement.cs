/*
 * Abstract layer that adds an optional composition type after LongName from IfcSpatialElement;
 * IfcSite and IfcSpace continue the numbering after it.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcSpatialStructureElement : IfcSpatialElement
    {
        #region Attributes

        /// <summary>
        /// Nullable, so an element without a composition type keeps null.
        /// </summary>
        protected IfcElementCompositionEnum? _CompositionType;

        public IfcElementCompositionEnum? CompositionType
        {
            get { return _CompositionType; }
            set { _CompositionType = value; }
        }

        #endregion

        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // Read after LongName; the result is cast to the nullable enum, so an unset value
            // stays null.
            _CompositionType = (IfcElementCompositionEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcElementCompositionEnum.COMPLEX);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_CompositionType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
