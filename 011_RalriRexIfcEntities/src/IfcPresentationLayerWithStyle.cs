/*
 * Extends a layer assignment with three logical flags for on, frozen and blocked, plus a list of
 * referenced presentation styles. The base reads positions 1 to 4, so these follow as 5 to 8.
 * Generation calls the base first and then writes the same four attributes in the same order.
 */
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPresentationLayerWithStyle : IfcPresentationLayerAssignment
    {
        protected IfcLogical _LayerOn;
        public IfcLogical LayerOn { get { return _LayerOn; } set { _LayerOn = value; } }
        protected IfcLogical _LayerFrozen;
        public IfcLogical LayerFrozen { get { return _LayerFrozen; } set { _LayerFrozen = value; } }
        protected IfcLogical _LayerBlocked;
        public IfcLogical LayerBlocked { get { return _LayerBlocked; } set { _LayerBlocked = value; } }
        protected List<IfcPresentationStyle> _LayerStyles;
        /// <summary>
        /// The getter creates an empty list on first read, but generation writes the field as it
        /// is.
        /// </summary>
        public List<IfcPresentationStyle> LayerStyles { get { if (_LayerStyles == null) _LayerStyles = new List<IfcPresentationStyle>(); return _LayerStyles; } set { _LayerStyles = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);

            // Example trace: after base parsing _AttributeNo is 5, so LayerOn reads position 5,
            // LayerFrozen 6, LayerBlocked 7 and LayerStyles 8, which leaves the counter at 9.
            _LayerOn = ifcFile.GetTypedItem<IfcLogical>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LayerFrozen = ifcFile.GetTypedItem<IfcLogical>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LayerBlocked = ifcFile.GetTypedItem<IfcLogical>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LayerStyles = ifcFile.GetSetOfReferenceItems<IfcPresentationStyle>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_LayerOn, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LayerFrozen, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LayerBlocked, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentSetOf<IfcPresentationStyle>(_LayerStyles, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
