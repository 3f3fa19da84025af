/*
 * Point connection that adds one reference attribute, a 3D axis placement, after the inherited
 * IfcStructuralConnection attributes. Parse and generate each let the base class handle its
 * attributes first.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcStructuralPointConnection : IfcStructuralConnection
    {
        protected IfcAxis2Placement3D _ConditionCoordinateSystem;

        public IfcAxis2Placement3D ConditionCoordinateSystem { get => _ConditionCoordinateSystem; set => _ConditionCoordinateSystem = value; }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The placement is read with GetReferenceItem because it is a link to another entity
            // in the file rather than an inline value. It occupies the position directly after the
            // inherited attributes.
            _AttributeNo = 1;

            // representation of entity IfcStructuralConnection
            base.ParceStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralPointConnection
            _ConditionCoordinateSystem = ifcFile.GetReferenceItem<IfcAxis2Placement3D>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // representation of entity IfcStructuralConnection
            base.GenerateStepRepresentation(ifcFile);

            // representation of own attributes of entity IfcStructuralPointConnection
            ifcFile.RepresentAttribute(_ConditionCoordinateSystem, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
