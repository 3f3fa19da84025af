/*
 * Represents a bounded curve as a list of referenced Cartesian points, stored in one STEP
 * attribute that follows the base curve's attributes.
 */
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPolyline : IfcBoundedCurve
    {
        protected List<IfcCartesianPoint> _Points;
        public List<IfcCartesianPoint> Points { get { if (_Points == null) _Points = new List<IfcCartesianPoint>(); return _Points; } set { _Points = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);

            // Replaces the whole list, including one the Points getter may have created earlier.
            _Points = ifcFile.GetSetOfReferenceItems<IfcCartesianPoint>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            // Passes the field, so a polyline whose Points was never read or set sends null.
            ifcFile.RepresentSetOf<IfcCartesianPoint>(_Points, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
