/*
 * Abstract base for an operation that links a source coordinate reference system to a target one.
 * No entity base class takes earlier attributes, so its two attributes sit at positions 1 and 2 of
 * the record. Generation writes them in that same order.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcCoordinateOperation : RalriRexBaseObject
    {
        /// <summary>
        /// IfcCoordinateReferenceSystem.HasCoordinateOperation looks up operations through the
        /// attribute name SourceCRS, so that name and this attribute belong together.
        /// </summary>
        protected IfcCoordinateReferenceSystemSelect _SourceCRS;
        protected IfcCoordinateReferenceSystem _TargetCRS;

        public IfcCoordinateReferenceSystemSelect SourceCRS { set { _SourceCRS = value; } get { return _SourceCRS; } }
        public IfcCoordinateReferenceSystem TargetCRS { set { _TargetCRS = value; } get { return _TargetCRS; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // SourceCRS is a select type and is read with GetSelectItem, while TargetCRS must be
            // an IfcCoordinateReferenceSystem and is read as a plain reference.
            _SourceCRS = ifcFile.GetSelectItem<IfcCoordinateReferenceSystemSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _TargetCRS = ifcFile.GetReferenceItem<IfcCoordinateReferenceSystem>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            ifcFile.RepresentAttribute(_SourceCRS, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_TargetCRS, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
