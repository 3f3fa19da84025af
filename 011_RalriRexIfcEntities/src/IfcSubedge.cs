/*
 * Adds a reference to a parent edge after the attributes of the edge base class. Parsing resolves
 * it through GetReferenceItem as an IfcEdge, and generation writes it back at the position that
 * follows the base attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcSubedge : IfcEdge
    {
        // IfcSubedge.ParentEdge
        protected IfcEdge _ParentEdge;
        public IfcEdge ParentEdge { get { return _ParentEdge; } set { _ParentEdge = value; } }
        // Methods:
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _ParentEdge = ifcFile.GetReferenceItem<IfcEdge>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_ParentEdge, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
