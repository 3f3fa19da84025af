/*
 * Maps waste terminal occurrences and types to STEP records. Each class adds a predefined-type
 * attribute after those of its flow-terminal base, and parses and generates in the same order so
 * the counter lines up. The occurrence uses a nullable enum and the nullable helper. The type uses
 * a plain enum that starts at NOTDEFINED.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWasteTerminal : IfcFlowTerminal
    {
        protected IfcWasteTerminalTypeEnum? _PredefinedType;
        public IfcWasteTerminalTypeEnum? PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The base call has already advanced the counter past the inherited attributes, so
            // this reads the next position.
            this._PredefinedType = (IfcWasteTerminalTypeEnum?)ifcFile.GetNullableEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcWasteTerminalTypeEnum.FLOORTRAP);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }

    public class IfcWasteTerminalType : IfcFlowTerminalType
    {
        protected IfcWasteTerminalTypeEnum _PredefinedType = IfcWasteTerminalTypeEnum.NOTDEFINED;
        public IfcWasteTerminalTypeEnum PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The result is cast directly to the non-nullable enum, so a parse that completes
            // assigns a concrete member in place of the initial default.
            this._PredefinedType = (IfcWasteTerminalTypeEnum)ifcFile.GetEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcWasteTerminalTypeEnum.FLOORTRAP);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
