/*
 * Abstract base for solid primitives that are placed in 3D, adding a placement reference after the
 * inherited geometric attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcCsgPrimitive3D : IfcGeometricRepresentationItem
    {
        /// <summary>
        /// Position is read from the first slot after the base class's attributes.
        /// </summary>
        protected IfcAxis2Placement3D _Position;

        public IfcAxis2Placement3D Position { set { _Position = value; } get { return _Position; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // It is read as a reference to an IfcAxis2Placement3D record and written back from the
            // same slot in GenerateStepRepresentation.
            _Position = ifcFile.GetReferenceItem<IfcAxis2Placement3D>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Position, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
