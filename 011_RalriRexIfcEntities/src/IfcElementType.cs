/*
 * Abstract base for element types that adds an ElementType label, read and written right after the
 * attributes of IfcTypeProduct.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcElementType : IfcTypeProduct
    {
        #region Attributes

        public IfcLabel ElementType
        {
            get { return _ElementType; }
            set { _ElementType = value; }
        }

        protected IfcLabel _ElementType;

        #endregion
        #region Exchange Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // After the base parse, _AttributeNo points at the position following the inherited
            // attributes; this read advances it once more for subclasses.
            _ElementType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_ElementType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
