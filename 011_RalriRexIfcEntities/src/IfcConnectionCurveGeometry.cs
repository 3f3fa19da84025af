/*
 * Holds two curve-or-edge selects describing where a connection lies on the relating and on the
 * related element, and exchanges them with a STEP record. The connection-geometry base reads and
 * writes nothing, so these are the record's first two attributes, read and written relating first.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcConnectionCurveGeometry, ifc data type ENTITY. 
    /// </summary>
    public class IfcConnectionCurveGeometry : IfcConnectionGeometry
    {
        protected IfcCurveOrEdgeCurve _CurveOnRelatingElement;
        protected IfcCurveOrEdgeCurve _CurveOnRelatedElement;

        public IfcCurveOrEdgeCurve CurveOnRelatingElement
        {
            get { return _CurveOnRelatingElement; }
            set { _CurveOnRelatingElement = value; }
        }

        public IfcCurveOrEdgeCurve CurveOnRelatedElement
        {
            get { return _CurveOnRelatedElement; }
            set { _CurveOnRelatedElement = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The base reset the counter to 1 and read nothing, so the relating curve is attribute
            // 1 and the related curve attribute 2.
            _CurveOnRelatingElement = ifcFile.GetSelectItem<IfcCurveOrEdgeCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _CurveOnRelatedElement = ifcFile.GetSelectItem<IfcCurveOrEdgeCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The writes follow the read order; exchanging these lines would swap the two elements
            // in the written record.
            ifcFile.RepresentAttribute(_CurveOnRelatingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_CurveOnRelatedElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
