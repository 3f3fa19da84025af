/*
 * Adds an optional predefined plan type after the IfcWorkControl attributes. It reads the type
 * with the nullable enum helper, so a missing value stays null, and writes it last.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWorkPlan : IfcWorkControl
    {

        protected IfcWorkPlanTypeEnum? _PredefinedType;
        public IfcWorkPlanTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }


        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // The base call reads all the inherited attributes first, including the seven from
            // IfcWorkControl, so PredefinedType takes the next position.
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcWorkPlanTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcWorkPlanTypeEnum.ACTUAL);

        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }
}
