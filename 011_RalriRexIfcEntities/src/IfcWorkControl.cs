/*
 * Abstract base, extended here by IfcWorkPlan and IfcWorkSchedule, that holds a creation date,
 * creators, purpose, duration, total float, and start and finish times. It converts them to and
 * from STEP text after the IfcControl attributes. Subclasses call these methods through base and
 * then add their own attributes, so these seven positions sit between the IfcControl ones and the
 * subclass ones. Creators is a set of references handled by the set helpers; the other six are
 * single typed values. The read and write order must stay identical so that the positions match.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcWorkControl : IfcControl
    {

        protected IfcDateTime _CreationDate;
        public IfcDateTime CreationDate
        {
            get { return _CreationDate; }
            set { _CreationDate = value; }
        }

        protected List<IfcPerson> _Creators;
        /// <summary>
        /// Creates an empty list on first read, so callers can add creators directly; parsing
        /// overwrites the field with the set read from the file.
        /// </summary>
        public List<IfcPerson> Creators
        {
            get
            {
                if (_Creators == null)
                {
                    _Creators = new List<IfcPerson>();
                }
                return _Creators;
            }
            set { _Creators = value; }
        }

        protected IfcLabel _Purpose;
        public IfcLabel Purpose
        {
            get { return _Purpose; }
            set { _Purpose = value; }
        }

        protected IfcDuration _Duration;
        public IfcDuration Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }

        protected IfcDuration _TotalFloat;
        public IfcDuration TotalFloat
        {
            get { return _TotalFloat; }
            set { _TotalFloat = value; }
        }

        protected IfcDateTime _StartTime;
        public IfcDateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        protected IfcDateTime _FinishTime;
        public IfcDateTime FinishTime
        {
            get { return _FinishTime; }
            set { _FinishTime = value; }
        }


        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Subclasses reach these reads through base.ParceStepRepresentation after setting the
            // counter to 1, so their own reads continue from where these seven stop; e.g.
            // IfcWorkPlan reads its PredefinedType at the position right after FinishTime.
            _CreationDate = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Creators = ifcFile.GetSetOfReferenceItems<IfcPerson>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Purpose = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Duration = ifcFile.GetTypedItem<IfcDuration>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _TotalFloat = ifcFile.GetTypedItem<IfcDuration>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _StartTime = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _FinishTime = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_CreationDate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // Creators is written as a set from the field, so if neither parsing, assignment nor
            // the getter has run, the value passed is null rather than an empty list.
            ifcFile.RepresentSetOf(_Creators, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_Purpose, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Duration, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_TotalFloat, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_StartTime, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_FinishTime, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
