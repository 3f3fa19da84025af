/*
 * Abstract spatial element type that adds an element type label, read and written after the
 * inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcSpatialElementType : IfcTypeProduct
    {
        #region Attributes

        /// <summary>
        /// Subclasses IfcSpaceType and IfcSpatialZoneType place their own attributes after this
        /// one.
        /// </summary>
        protected IfcLabel _ElementType;

        public IfcLabel ElementType
        {
            get { return _ElementType; }
            set { _ElementType = value; }
        }

        #endregion

        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // The single position this class reads, directly after those the base consumed.
            _ElementType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_ElementType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
