/*
 * Base for conic curves that adds a placement and exchanges it with a STEP record right after the
 * curve base's attributes; subclasses read their own attributes after it.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcConic, ifc data type ENTITY. 
    /// </summary>
    public abstract partial class IfcConic : IfcCurve
    {
        protected IfcAxis2Placement _Position;

        public IfcAxis2Placement Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The placement is a select type, so it is read with the select getter rather than the
            // typed or reference getters.
            _Position = ifcFile.GetSelectItem<IfcAxis2Placement>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Position, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
