/*
 * Adds an optional predefined type to a process, read after the process attributes as a nullable
 * enum value and written back at the same position.
 */
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcProcedure : IfcProcess
    {
        protected IfcProcedureTypeEnum? _PredefinedType;
        public IfcProcedureTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);

            // Cast to the nullable enum type, so the field can carry null as well as an enum
            // member.
            _PredefinedType = (IfcProcedureTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcProcedureTypeEnum.ADVICE_CAUTION);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
