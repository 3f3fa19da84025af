/*
 * Adds a non-nullable predefined type to a process type, read after the base attributes and
 * written back at the same position.
 */
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcProcedureType : IfcTypeProcess
    {
        /// <summary>
        /// NOTDEFINED applies only to objects built in code; parsing always overwrites it with the
        /// value from GetEnumItem.
        /// </summary>
        protected IfcProcedureTypeEnum _PredefinedType = IfcProcedureTypeEnum.NOTDEFINED;
        public IfcProcedureTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);

            _PredefinedType = (IfcProcedureTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcProcedureTypeEnum.ADVICE_CAUTION);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
