/*
 * Adds a single long-name label after the IfcSystem attributes. It reads the label with
 * GetTypedItem and writes it at the next counter position once the base writer has run.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcZone : IfcSystem
    {

        protected IfcLabel _LongName;
        public IfcLabel LongName
        {
            get { return _LongName; }
            set { _LongName = value; }
        }


        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The counter restarts at 1 before the base reads, so LongName gets the first position
            // after them.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _LongName = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_LongName, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
