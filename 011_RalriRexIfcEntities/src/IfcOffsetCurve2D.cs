/*
 * Holds a 2D curve defined as an offset of a basis curve and copies its own attributes between a
 * STEP record and fields. Parsing and generation both call the base class first. They then handle
 * BasisCurve, Distance and SelfIntersect in that fixed order, sharing the _AttributeNo counter so
 * each field maps to the next attribute position.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcOffsetCurve2D : IfcCurve
    {
        protected IfcCurve _BasisCurve = null;
        /// <summary>
        /// Starts as a zero length rather than null, so an object built in code without a distance
        /// still has a value to write.
        /// </summary>
        protected IfcLengthMeasure _Distance = (IfcLengthMeasure)0.0;
        protected IfcLogical _SelfIntersect = null;

        public IfcCurve BasisCurve 
        {
            get { return _BasisCurve; }
            set { _BasisCurve = value;}
        }
        public IfcLengthMeasure Distance 
        {
            get { return _Distance; }
            set { _Distance = value;}
        }
        public IfcLogical SelfIntersect 
        {
            get { return _SelfIntersect; }
            set { _SelfIntersect = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
            // Each read uses the current _AttributeNo and then increments it, so reordering these
            // three lines would bind fields to the wrong STEP attributes.
            _BasisCurve = ifcFile.GetReferenceItem<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Distance = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SelfIntersect = ifcFile.GetTypedItem<IfcLogical>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_BasisCurve, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_Distance, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_SelfIntersect, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
        }
    }
}
