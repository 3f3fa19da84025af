/*
 * Holds the property set for a permeable covering: operation type, panel position, frame depth and
 * thickness, and a shape aspect reference. After the inherited property set attributes, the parser
 * reads these five in order and the generator writes them in the same order, both through the
 * shared _AttributeNo counter. The two enums are non-nullable and start at NOTDEFINED, while the
 * frame measures and the shape aspect start null.
 */
using System;
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{    
    public class IfcPermeableCoveringProperties : IfcPreDefinedPropertySet
    {
        /// <summary>
        /// Both enum fields default to NOTDEFINED, so they carry a value even when never parsed or
        /// set.
        /// </summary>
        protected IfcPermeableCoveringOperationEnum _OperationType = IfcPermeableCoveringOperationEnum.NOTDEFINED;
        protected IfcWindowPanelPositionEnum _PanelPosition = IfcWindowPanelPositionEnum.NOTDEFINED;
        /// <summary>
        /// FrameDepth and FrameThickness stay null until parsed or assigned.
        /// </summary>
        protected IfcPositiveLengthMeasure _FrameDepth = null;
        protected IfcPositiveLengthMeasure _FrameThickness = null;
        protected IfcShapeAspect _ShapeAspectStyle = null;

        /// <summary>
        /// Attribute OperationType
        /// </summary>
        public IfcPermeableCoveringOperationEnum OperationType 
        {
            get { return _OperationType; }
            set { _OperationType = value;    }
        }

        /// <summary>
        /// Attribute PanelPosition
        /// </summary>
        public IfcWindowPanelPositionEnum PanelPosition 
        {
            get { return _PanelPosition; }
            set { _PanelPosition = value;    }
        }

        /// <summary>
        /// Attribute FrameDepth
        /// </summary>
        public IfcPositiveLengthMeasure FrameDepth 
        {
            get { return _FrameDepth; }
            set { _FrameDepth = value;    }
        }

        /// <summary>
        /// Attribute FrameThickness
        /// </summary>
        public IfcPositiveLengthMeasure FrameThickness 
        {
            get { return _FrameThickness; }
            set { _FrameThickness = value;    }
        }

        /// <summary>
        /// Attribute ShapeAspectStyle
        /// </summary>
        public IfcShapeAspect ShapeAspectStyle 
        {
            get { return _ShapeAspectStyle; }
            set { _ShapeAspectStyle = value;    }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
            // Own attributes in order: OperationType, PanelPosition, FrameDepth, FrameThickness,
            // ShapeAspectStyle; with the counter at n after the base, they take n to n+4.
            _OperationType = (IfcPermeableCoveringOperationEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcPermeableCoveringOperationEnum.GRILL);
            // The plain casts keep these fields non-nullable, unlike the as-casts used for
            // optional enum fields in other classes.
            _PanelPosition = (IfcWindowPanelPositionEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcWindowPanelPositionEnum.LEFT);
            _FrameDepth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _FrameThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ShapeAspectStyle = ifcFile.GetReferenceItem<IfcShapeAspect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Write order mirrors the read order above, so a round trip puts each value back at
            // its position.
            ifcFile.RepresentAttribute(_OperationType, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_PanelPosition, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_FrameDepth, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_FrameThickness, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_ShapeAspectStyle, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);

        
        }
    }
}
