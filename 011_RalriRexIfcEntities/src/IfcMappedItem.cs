/*
 * Places a shared representation by pairing a representation map with a transformation operator.
 * Both references are read after the IfcRepresentationItem attributes and written back in the same
 * order.
 */
namespace RalriRex.IfcEntities
{
    public class IfcMappedItem : IfcRepresentationItem
    {
        protected IfcRepresentationMap _MappingSource = null;
        public IfcRepresentationMap MappingSource { get { return _MappingSource; } set { _MappingSource = value; } }
        protected IfcCartesianTransformationOperator _MappingTarget = null;
        public IfcCartesianTransformationOperator MappingTarget { get { return _MappingTarget; } set { _MappingTarget = value; } }
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // MappingSource comes first and MappingTarget second, both resolved as entity
            // references. The generator mirrors this order.
            _MappingSource = ifcFile.GetReferenceItem<IfcRepresentationMap>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _MappingTarget = ifcFile.GetReferenceItem<IfcCartesianTransformationOperator>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_MappingSource, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_MappingTarget, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
