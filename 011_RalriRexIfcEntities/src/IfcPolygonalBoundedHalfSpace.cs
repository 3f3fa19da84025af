/*
 * Extends the half-space solid with a 3D placement and a bounded curve, both stored as references
 * to other records. Reading takes them from the two positions after the base class's attributes,
 * placement first, and writing emits them in that same order.
 */
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPolygonalBoundedHalfSpace : IfcHalfSpaceSolid
    {
        protected IfcAxis2Placement3D _Position;
        public IfcAxis2Placement3D Position { get { return _Position; } set { _Position = value; } }
        protected IfcBoundedCurve _PolygonalBoundary;
        public IfcBoundedCurve PolygonalBoundary { get { return _PolygonalBoundary; } set { _PolygonalBoundary = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);

            _Position = ifcFile.GetReferenceItem<IfcAxis2Placement3D>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _PolygonalBoundary = ifcFile.GetReferenceItem<IfcBoundedCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Calls the base first so that its attributes come before Position and PolygonalBoundary
        /// in the record.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Position, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PolygonalBoundary, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
