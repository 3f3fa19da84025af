/*
 * Represents a line as a point plus a vector and moves both to and from a STEP record after the
 * IfcCurve attributes, using the same order for reading and writing.
 */
namespace RalriRex.IfcEntities
{
    public class IfcLine : IfcCurve
    {
        protected IfcCartesianPoint _Pnt = null;
        public IfcCartesianPoint Pnt { get { return _Pnt; } set { _Pnt = value; } }
        protected IfcVector _Dir = null;
        public IfcVector Dir { get { return _Dir; } set { _Dir = value; } }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Both values are entity references, so they are resolved with GetReferenceItem, first
            // Pnt and then Dir.
            _Pnt = ifcFile.GetReferenceItem<IfcCartesianPoint>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Dir = ifcFile.GetReferenceItem<IfcVector>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Pnt, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Dir, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
