/*
 * Holds a point given by a reference to a surface and two parameter values, and moves those three
 * attributes between the object and its STEP record. ParceStepRepresentation lets the base class
 * read its attributes first, then reads surface, U and V from the next positions.
 * GenerateStepRepresentation writes them back in the same order, so the two methods must be
 * changed together.
 */
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPointOnSurface : IfcPoint
    {
        protected IfcSurface _BasisSurface;
        public IfcSurface BasisSurface { get { return _BasisSurface; } set { _BasisSurface = value; } }
        /// <summary>
        /// Starts at 0.0 through a conversion from double that IfcParameterValue must supply;
        /// parsing replaces it with the value read from the record.
        /// </summary>
        protected IfcParameterValue _PointParameterU = 0.0;
        public IfcParameterValue PointParameterU { get { return _PointParameterU; } set { _PointParameterU = value; } }
        protected IfcParameterValue _PointParameterV = 0.0;
        public IfcParameterValue PointParameterV { get { return _PointParameterV; } set { _PointParameterV = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);

            _BasisSurface = ifcFile.GetReferenceItem<IfcSurface>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _PointParameterU = ifcFile.GetTypedItem<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _PointParameterV = ifcFile.GetTypedItem<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_BasisSurface, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PointParameterU, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PointParameterV, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
