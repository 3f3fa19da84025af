/*
 * A control that records a cost schedule's optional predefined type, a status label and two
 * date-time values. After the base class has handled its attributes, the four are read from
 * consecutive positions in a fixed order. They are written back in that same order, so the parse
 * and generate sequences must stay aligned.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCostSchedule : IfcControl
    {
        protected IfcCostScheduleTypeEnum? _PredefinedType;
        protected IfcLabel _Status;
        protected IfcDateTime _SubmittedOn;
        protected IfcDateTime _UpdateDate;

        public IfcCostScheduleTypeEnum? PredefinedType { set { _PredefinedType = value; } get { return _PredefinedType; } }
        public IfcLabel Status { set { _Status = value; } get { return _Status; } }
        public IfcDateTime SubmittedOn { set { _SubmittedOn = value; } get { return _SubmittedOn; } }
        public IfcDateTime UpdateDate { set { _UpdateDate = value; } get { return _UpdateDate; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The result is cast to the nullable enum, so the predefined type may be left empty.
            _PredefinedType = (IfcCostScheduleTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCostScheduleTypeEnum.BUDGET);
            _Status = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // SubmittedOn and UpdateDate are both IfcDateTime, so swapping these two lines would
            // still compile but would silently exchange their values.
            _SubmittedOn = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _UpdateDate = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Each write advances the counter once, mirroring exactly one read in
            // ParceStepRepresentation.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Status, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SubmittedOn, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_UpdateDate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
