/*
 * Adds one nullable predefined type after the IfcWorkControl attributes. It reads the type with
 * GetNullableEnumItem and writes it once the base writer has finished.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWorkSchedule : IfcWorkControl
    {

        /// <summary>
        /// Stays null when no value is read or set, and is written from this nullable field as it
        /// stands.
        /// </summary>
        protected IfcWorkScheduleTypeEnum? _PredefinedType;
        public IfcWorkScheduleTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }


        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcWorkScheduleTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcWorkScheduleTypeEnum.ACTUAL);

        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
