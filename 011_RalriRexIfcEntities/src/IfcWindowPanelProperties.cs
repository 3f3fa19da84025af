/*
 * Holds a window panel's operation type, panel position, frame depth, frame thickness and a shape
 * aspect reference, and converts them to and from the entity's STEP text through the ifcFile
 * reader and writer helpers. Parsing and generating both let the base class handle the inherited
 * attributes first. They then handle these five in one fixed order, advancing the shared
 * _AttributeNo counter once per attribute.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWindowPanelProperties : IfcPreDefinedPropertySet
    {

        /// <summary>
        /// Both enum fields start as NOTDEFINED, so an object built in code and never parsed writes
        /// NOTDEFINED unless the setters are used.
        /// </summary>
        protected IfcWindowPanelOperationEnum _OperationType = IfcWindowPanelOperationEnum.NOTDEFINED;
        public IfcWindowPanelOperationEnum OperationType
        {
            get { return _OperationType; }
            set { _OperationType = value; }
        }

        protected IfcWindowPanelPositionEnum _PanelPosition = IfcWindowPanelPositionEnum.NOTDEFINED;
        public IfcWindowPanelPositionEnum PanelPosition
        {
            get { return _PanelPosition; }
            set { _PanelPosition = value; }
        }

        protected IfcPositiveLengthMeasure _FrameDepth;
        public IfcPositiveLengthMeasure FrameDepth
        {
            get { return _FrameDepth; }
            set { _FrameDepth = value; }
        }

        protected IfcPositiveLengthMeasure _FrameThickness;
        public IfcPositiveLengthMeasure FrameThickness
        {
            get { return _FrameThickness; }
            set { _FrameThickness = value; }
        }

        protected IfcShapeAspect _ShapeAspectStyle;
        public IfcShapeAspect ShapeAspectStyle
        {
            get { return _ShapeAspectStyle; }
            set { _ShapeAspectStyle = value; }
        }


        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Numbering restarts at 1 and the base call reads the inherited attributes first, so
            // OperationType is read at whatever position the base leaves; e.g. if the base leaves
            // the counter at 5, the five reads here use positions 5 to 9.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _OperationType = (IfcWindowPanelOperationEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcWindowPanelOperationEnum.SIDEHUNGRIGHTHAND);
            _PanelPosition = (IfcWindowPanelPositionEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcWindowPanelPositionEnum.LEFT);
            _FrameDepth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _FrameThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ShapeAspectStyle = ifcFile.GetReferenceItem<IfcShapeAspect>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // The counter is not reset here, so the writes start from the value
            // base.GenerateStepRepresentation leaves. The write order must mirror the read order
            // in ParceStepRepresentation, or attributes land at the wrong positions when read
            // back.
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_OperationType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PanelPosition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_FrameDepth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_FrameThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ShapeAspectStyle, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
