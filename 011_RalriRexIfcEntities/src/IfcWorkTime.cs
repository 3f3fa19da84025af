/*
 * Describes a working period by a recurrence pattern reference and start and finish dates, and
 * converts them to and from STEP text after the IfcSchedulingTime attributes. The recurrence
 * pattern is resolved as an entity reference, while the dates are read as typed values, each at
 * the next counter position.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWorkTime : IfcSchedulingTime
    {

        protected IfcRecurrencePattern _RecurrencePattern;
        public IfcRecurrencePattern RecurrencePattern
        {
            get { return _RecurrencePattern; }
            set { _RecurrencePattern = value; }
        }

        protected IfcDate _Start;
        public IfcDate Start
        {
            get { return _Start; }
            set { _Start = value; }
        }

        protected IfcDate _Finish;
        public IfcDate Finish
        {
            get { return _Finish; }
            set { _Finish = value; }
        }


        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // The base call must come before these reads so that the three positions here follow
            // the inherited ones. Reordering the three lines would change which file value lands
            // in which field.
            base.ParceStepRepresentation(ifcFile);
            _RecurrencePattern = ifcFile.GetReferenceItem<IfcRecurrencePattern>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Start = ifcFile.GetTypedItem<IfcDate>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Finish = ifcFile.GetTypedItem<IfcDate>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_RecurrencePattern, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Start, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Finish, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
