/*
 * Maps valve occurrences and valve types to and from STEP records, and each class adds one
 * predefined-type attribute after those of its base class. The occurrence keeps the value as a
 * nullable enum read through the nullable enum helper. The type class holds a non-nullable enum
 * that starts at NOTDEFINED.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcValve : IfcFlowController
    {
        protected IfcValveTypeEnum? _PredefinedType;
        public IfcValveTypeEnum? PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The nullable enum helper's result is cast back to the nullable valve enum. The extra
            // argument is a member of that enum, passed alongside the attribute position.
            this._PredefinedType = (IfcValveTypeEnum?)ifcFile.GetNullableEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcValveTypeEnum.AIRRELEASE);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }

    public class IfcValveType : IfcFlowControllerType
    {
        protected IfcValveTypeEnum _PredefinedType = IfcValveTypeEnum.NOTDEFINED;
        public IfcValveTypeEnum PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The helper's result is cast directly to the non-nullable enum, so a parse that
            // completes assigns a concrete member in place of the NOTDEFINED initial value.
            this._PredefinedType = (IfcValveTypeEnum)ifcFile.GetEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcValveTypeEnum.AIRRELEASE);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
