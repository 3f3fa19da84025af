/*
 * Keeps a work calendar's working times, its exception times and an optional predefined type, and
 * converts them to and from STEP text after the IfcControl attributes. The two lists are reference
 * sets, read with GetSetOfReferenceItems and written with RepresentSetOf. The type is nullable, so
 * an unset value can stay null through a round trip.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWorkCalendar : IfcControl
    {

        protected List<IfcWorkTime> _WorkingTimes;
        /// <summary>
        /// The getter creates an empty list on first access, so callers can add items without a
        /// null check; parsing replaces the field with the list read from the file.
        /// </summary>
        public List<IfcWorkTime> WorkingTimes
        {
            get
            {
                if (_WorkingTimes == null)
                {
                    _WorkingTimes = new List<IfcWorkTime>();
                }
                return _WorkingTimes;
            }
            set { _WorkingTimes = value; }
        }

        protected List<IfcWorkTime> _ExceptionTimes;
        public List<IfcWorkTime> ExceptionTimes
        {
            get
            {
                if (_ExceptionTimes == null)
                {
                    _ExceptionTimes = new List<IfcWorkTime>();
                }
                return _ExceptionTimes;
            }
            set { _ExceptionTimes = value; }
        }

        /// <summary>
        /// Null means no predefined type is held; it is read with GetNullableEnumItem rather than
        /// GetEnumItem.
        /// </summary>
        protected IfcWorkCalendarTypeEnum? _PredefinedType;
        public IfcWorkCalendarTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }


        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _WorkingTimes = ifcFile.GetSetOfReferenceItems<IfcWorkTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ExceptionTimes = ifcFile.GetSetOfReferenceItems<IfcWorkTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _PredefinedType = (IfcWorkCalendarTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcWorkCalendarTypeEnum.FIRSTSHIFT);

        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The fields are passed, not the properties, so a list is non-null here only if it was
            // parsed, assigned or created by a getter beforehand.
            ifcFile.RepresentSetOf(_WorkingTimes, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf(_ExceptionTimes, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
