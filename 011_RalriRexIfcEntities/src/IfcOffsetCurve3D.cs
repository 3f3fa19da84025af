/*
 * Holds a 3D offset curve: the same offset attributes as the 2D case plus a reference direction,
 * copied between a STEP record and fields. Both STEP methods let the base class handle inherited
 * attributes first. They then walk BasisCurve, Distance, SelfIntersect and RefDirection in that
 * order through the shared _AttributeNo counter, so parse and generate must keep the same order.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcOffsetCurve3D : IfcCurve
    {
        protected IfcCurve _BasisCurve = null;
        /// <summary>
        /// Defaults to a zero length, not null, unlike the reference fields beside it.
        /// </summary>
        protected IfcLengthMeasure _Distance = (IfcLengthMeasure)0.0;
        protected IfcLogical _SelfIntersect = null;
        protected IfcDirection _RefDirection = null;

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
        public IfcDirection RefDirection 
        {
            get { return _RefDirection; }
            set { _RefDirection = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
            _BasisCurve = ifcFile.GetReferenceItem<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Distance = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SelfIntersect = ifcFile.GetTypedItem<IfcLogical>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // RefDirection is the fourth own attribute: if the base leaves the counter at n, the
            // four reads take n, n+1, n+2 and n+3.
            _RefDirection = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_BasisCurve, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_Distance, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_SelfIntersect, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            // Written last so its position matches the read order in ParceStepRepresentation.
            ifcFile.RepresentAttribute(_RefDirection, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
        }
    }
}
