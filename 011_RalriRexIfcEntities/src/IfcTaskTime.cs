/*
 * Holds a task's schedule, float, status and actual timing values and moves them between the
 * entity and its STEP record. The base class handles its own attributes first. Parsing and
 * generating then walk the same seventeen attributes in the same order. Both methods share the
 * _AttributeNo counter and the _StepRepresentation value with the base class, so each read or
 * write continues from the position the base leaves. The two methods must stay mirror images:
 * adding, removing or reordering a field in one but not the other shifts every later attribute.
 */
using System.Numerics;
using MelmeVik;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcTaskTime : IfcSchedulingTime 
    {
        /// <summary>
        /// Nullable so a task can leave its duration type unset instead of being forced to an enum
        /// member.
        /// </summary>
        protected IfcTaskDurationEnum? _DurationType;
        public IfcTaskDurationEnum? DurationType { get { return _DurationType; } set { _DurationType = value; } }
        protected IfcDuration _ScheduleDuration;
        public IfcDuration ScheduleDuration { get { return _ScheduleDuration; } set { _ScheduleDuration = value; } }
        protected IfcDateTime _ScheduleStart;
        public IfcDateTime ScheduleStart { get { return _ScheduleStart; } set { _ScheduleStart = value; } }
        protected IfcDateTime _ScheduleFinish;
        public IfcDateTime ScheduleFinish { get { return _ScheduleFinish; } set { _ScheduleFinish = value; } }
        protected IfcDateTime _EarlyStart;
        public IfcDateTime EarlyStart { get { return _EarlyStart; } set { _EarlyStart = value; } }
        protected IfcDateTime _EarlyFinish;
        public IfcDateTime EarlyFinish { get { return _EarlyFinish; } set { _EarlyFinish = value; } }
        protected IfcDateTime _LateStart;
        public IfcDateTime LateStart { get { return _LateStart; } set { _LateStart = value; } }
        protected IfcDateTime _LateFinish;
        public IfcDateTime LateFinish { get { return _LateFinish; } set { _LateFinish = value; } }
        protected IfcDuration _FreeFloat;
        public IfcDuration FreeFloat { get { return _FreeFloat; } set { _FreeFloat = value; } }
        protected IfcDuration _TotalFloat;
        public IfcDuration TotalFloat { get { return _TotalFloat; } set { _TotalFloat = value; } }
        protected IfcBoolean _IsCritical;
        public IfcBoolean IsCritical { get { return _IsCritical; } set { _IsCritical = value; } }
        protected IfcDateTime _StatusTime;
        public IfcDateTime StatusTime { get { return _StatusTime; } set { _StatusTime = value; } }
        protected IfcDuration _ActualDuration;
        public IfcDuration ActualDuration { get { return _ActualDuration; } set { _ActualDuration = value; } }
        protected IfcDateTime _ActualStart;
        public IfcDateTime ActualStart { get { return _ActualStart; } set { _ActualStart = value; } }
        protected IfcDateTime _ActualFinish;
        public IfcDateTime ActualFinish { get { return _ActualFinish; } set { _ActualFinish = value; } }
        protected IfcDuration _RemainingTime;
        public IfcDuration RemainingTime { get { return _RemainingTime; } set { _RemainingTime = value; } }
        protected IfcPositiveRatioMeasure _Completion;
        public IfcPositiveRatioMeasure Completion { get { return _Completion; } set { _Completion = value; } }
        /// <summary>
        /// Reads this entity's attributes from the STEP record identified by _StepId; each getter
        /// takes the current position and the post-increment moves the counter to the next one.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Start from the first attribute; the base chain reads its own attributes first and
            // leaves the counter on the first one owned by this class.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The reader's result is cast to the nullable enum type, which lets DurationType hold
            // null; the enum member passed last goes to the reader along with the position.
            _DurationType = (IfcTaskDurationEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTaskDurationEnum.ELAPSEDTIME); // 4
            _ScheduleDuration = ifcFile.GetTypedItem<IfcDuration>(_StepId, _AttributeNo++, ref _StepRepresentation); // 5
            _ScheduleStart = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation); // 6
            _ScheduleFinish = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation); // 7
            _EarlyStart = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation); // 8
            _EarlyFinish = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation); // 9
            _LateStart = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation); // 10
            _LateFinish = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation); // 11
            _FreeFloat = ifcFile.GetTypedItem<IfcDuration>(_StepId, _AttributeNo++, ref _StepRepresentation); // 12
            _TotalFloat = ifcFile.GetTypedItem<IfcDuration>(_StepId, _AttributeNo++, ref _StepRepresentation); // 13
            // IsCritical is read through the same typed getter as the dates and durations, so it
            // is held as an IfcBoolean wrapper rather than a plain bool.
            _IsCritical = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation); // 14
            _StatusTime = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation); // 15
            _ActualDuration = ifcFile.GetTypedItem<IfcDuration>(_StepId, _AttributeNo++, ref _StepRepresentation); // 16
            _ActualStart = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation); // 17
            _ActualFinish = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation); // 18
            _RemainingTime = ifcFile.GetTypedItem<IfcDuration>(_StepId, _AttributeNo++, ref _StepRepresentation); // 19
            // Completion is the last attribute read here, and IfcTaskTimeRecurring reads its
            // recurrence immediately after calling this method, so it depends on the counter
            // ending one past this read.
            _Completion = ifcFile.GetTypedItem<IfcPositiveRatioMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation); // 20
        }
        /// <summary>
        /// Writes the same attributes in the order ParceStepRepresentation reads them; unlike the
        /// parser it does not reset _AttributeNo, so it continues from whatever value the base call
        /// leaves.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // DurationType is passed as a nullable enum, so the writer receives null when no
            // duration type is set.
            ifcFile.RepresentAttribute(_DurationType, _StepId, _AttributeNo++, ref _StepRepresentation); // 4 TaskDuration
            ifcFile.RepresentAttribute(_ScheduleDuration, _StepId, _AttributeNo++, ref _StepRepresentation); // 5 OPTIONAL 
            ifcFile.RepresentAttribute(_ScheduleStart, _StepId, _AttributeNo++, ref _StepRepresentation); // 6 OPTIONAL 
            ifcFile.RepresentAttribute(_ScheduleFinish, _StepId, _AttributeNo++, ref _StepRepresentation); // 7 OPTIONAL 
            ifcFile.RepresentAttribute(_EarlyStart, _StepId, _AttributeNo++, ref _StepRepresentation); // 8 OPTIONAL 
            ifcFile.RepresentAttribute(_EarlyFinish, _StepId, _AttributeNo++, ref _StepRepresentation); // 9 OPTIONAL 
            ifcFile.RepresentAttribute(_LateStart, _StepId, _AttributeNo++, ref _StepRepresentation); // 10 OPTIONAL 
            ifcFile.RepresentAttribute(_LateFinish, _StepId, _AttributeNo++, ref _StepRepresentation); // 11 OPTIONAL 
            ifcFile.RepresentAttribute(_FreeFloat, _StepId, _AttributeNo++, ref _StepRepresentation); // 12 OPTIONAL 
            ifcFile.RepresentAttribute(_TotalFloat, _StepId, _AttributeNo++, ref _StepRepresentation); // 13 OPTIONAL 
            ifcFile.RepresentAttribute(_IsCritical, _StepId, _AttributeNo++, ref _StepRepresentation); // 14 OPTIONAL 
            ifcFile.RepresentAttribute(_StatusTime, _StepId, _AttributeNo++, ref _StepRepresentation); // 15 OPTIONAL 
            ifcFile.RepresentAttribute(_ActualDuration, _StepId, _AttributeNo++, ref _StepRepresentation); // 16 OPTIONAL 
            ifcFile.RepresentAttribute(_ActualStart, _StepId, _AttributeNo++, ref _StepRepresentation); // 17 OPTIONAL 
            ifcFile.RepresentAttribute(_ActualFinish, _StepId, _AttributeNo++, ref _StepRepresentation); // 18 OPTIONAL 
            ifcFile.RepresentAttribute(_RemainingTime, _StepId, _AttributeNo++, ref _StepRepresentation); // 19 OPTIONAL 
            // Completion must remain the last write because IfcTaskTimeRecurring appends its
            // recurrence attribute as soon as this method returns.
            ifcFile.RepresentAttribute(_Completion, _StepId, _AttributeNo++, ref _StepRepresentation); // 20 OPTIONAL 
        }
    }
}
