/*
 * Reads and writes four attributes after those of the swept area solid base: a directrix curve
 * reference, a start and an end parameter value, and a surface reference. Parsing and generation
 * must visit them in the same order, directrix, start, end, surface, because each call takes its
 * position from the shared counter and advances it.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSurfaceCurveSweptAreaSolid : IfcSweptAreaSolid
    {
        // IfcSurfaceCurveSweptAreaSolid.Directrix
        protected IfcCurve _Directrix;
        public IfcCurve Directrix { get { return _Directrix; } set { _Directrix = value; } }
        // IfcSurfaceCurveSweptAreaSolid.StartParam
        protected IfcParameterValue _StartParam;
        public IfcParameterValue StartParam { get { return _StartParam; } set { _StartParam = value; } }
        // IfcSurfaceCurveSweptAreaSolid.EndParam
        protected IfcParameterValue _EndParam;
        public IfcParameterValue EndParam { get { return _EndParam; } set { _EndParam = value; } }
        // IfcSurfaceCurveSweptAreaSolid.ReferenceSurface
        protected IfcSurface _ReferenceSurface;
        public IfcSurface ReferenceSurface { get { return _ReferenceSurface; } set { _ReferenceSurface = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Example: if the base leaves the counter at 5, Directrix is read from position 5,
            // StartParam from 6, EndParam from 7 and ReferenceSurface from 8, leaving the counter
            // at 9.
            _Directrix = ifcFile.GetReferenceItem<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Both parameters go through the typed reader, while the curve and surface go through
            // the reference reader; swapping the two parameter lines would swap their values on
            // the next write.
            _StartParam = ifcFile.GetTypedItem<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _EndParam = ifcFile.GetTypedItem<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ReferenceSurface = ifcFile.GetReferenceItem<IfcSurface>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Directrix, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_StartParam, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_EndParam, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ReferenceSurface, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
