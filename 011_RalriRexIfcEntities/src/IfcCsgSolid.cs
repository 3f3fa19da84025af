/*
 * A solid model defined by the root of a CSG tree, held as a select value and read and written
 * after the inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCsgSolid : IfcSolidModel
    {
        protected IfcCsgSelect _TreeRootExpression;

        public IfcCsgSelect TreeRootExpression { set { _TreeRootExpression = value; } get { return _TreeRootExpression; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // GetSelectItem is used because IfcCsgSelect is a select type, unlike the plain
            // references read with GetReferenceItem elsewhere.
            _TreeRootExpression = ifcFile.GetSelectItem<IfcCsgSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_TreeRootExpression, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
