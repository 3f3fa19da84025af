/*
 * Extends the geometric context with a parent link, a target scale, a projection view and a view
 * label. Parsing and writing first handle all of the context's attributes and then these four in
 * one fixed order. The parent's HasSubContexts is found during an import by scanning for this
 * ParentContext attribute.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcGeometricRepresentationSubContext : IfcGeometricRepresentationContext
    {
        #region Attributes
        /// <summary>
        /// Named by string in the parent's HasSubContexts lookup, so this property name must match
        /// it.
        /// </summary>
        protected IfcGeometricRepresentationContext _ParentContext;
        public IfcGeometricRepresentationContext ParentContext { get => _ParentContext; set => _ParentContext = value; }

        protected IfcPositiveRatioMeasure _TargetScale;
        public IfcPositiveRatioMeasure TargetScale { get => _TargetScale; set => _TargetScale = value; }

        /// <summary>
        /// NOTDEFINED holds until a parse or the setter replaces it.
        /// </summary>
        protected IfcGeometricProjectionEnum _TargetView = IfcGeometricProjectionEnum.NOTDEFINED;
        public IfcGeometricProjectionEnum TargetView { get => _TargetView; set => _TargetView = value; }
        protected IfcLabel _UserDefinedTargetView;
        public IfcLabel UserDefinedTargetView { get => _UserDefinedTargetView; set => _UserDefinedTargetView = value; }
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read after the inherited context attributes, so the parent link takes the first
            // position after them.
            _ParentContext = ifcFile.GetReferenceItem<IfcGeometricRepresentationContext>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _TargetScale = ifcFile.GetTypedItem<IfcPositiveRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Non-nullable enum read; the GRAPH_VIEW member goes to the reader with the position,
            // and the result is cast back.
            _TargetView = (IfcGeometricProjectionEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcGeometricProjectionEnum.GRAPH_VIEW);
            _UserDefinedTargetView = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written in the parse order, parent first, so each value keeps its position on a
            // round trip.
            ifcFile.RepresentAttribute(_ParentContext, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_TargetScale, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_TargetView, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_UserDefinedTargetView, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }
}
