/*
 * Keeps a loop as a list of referenced Cartesian points and reads or writes that list as one
 * attribute after those of the base loop class.
 */
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPolyLoop : IfcLoop
    {
        protected List<IfcCartesianPoint> _Polygon;
        /// <summary>
        /// The getter creates an empty list on first read, but GenerateStepRepresentation uses the
        /// field, so a list never touched reaches RepresentSetOf as null.
        /// </summary>
        public List<IfcCartesianPoint> Polygon { get { if (_Polygon == null) _Polygon = new List<IfcCartesianPoint>(); return _Polygon; } set { _Polygon = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);

            _Polygon = ifcFile.GetSetOfReferenceItems<IfcCartesianPoint>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentSetOf<IfcCartesianPoint>(_Polygon, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
