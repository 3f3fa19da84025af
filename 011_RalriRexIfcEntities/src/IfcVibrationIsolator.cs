/*
 * Maps vibration isolator occurrences and types to STEP records, and each class adds a
 * predefined-type attribute after its base class's attributes. Both classes follow the same
 * pattern: reset the counter, let the base consume its attributes, then take the next position.
 * The occurrence holds a nullable enum read through the nullable helper. The type holds a plain
 * enum initialised to NOTDEFINED.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcVibrationIsolator : IfcElementComponent
    {
        /// <summary>
        /// Nullable, so an occurrence created in code starts with no predefined type until one is
        /// set.
        /// </summary>
        protected IfcVibrationIsolatorTypeEnum? _PredefinedType;
        public IfcVibrationIsolatorTypeEnum? PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            this._PredefinedType = (IfcVibrationIsolatorTypeEnum?)ifcFile.GetNullableEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcVibrationIsolatorTypeEnum.COMPRESSION);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }

    public class IfcVibrationIsolatorType : IfcElementComponentType
    {
        /// <summary>
        /// Starts at NOTDEFINED, and that value is what gets passed to generation if the field is
        /// never set or parsed.
        /// </summary>
        protected IfcVibrationIsolatorTypeEnum _PredefinedType = IfcVibrationIsolatorTypeEnum.NOTDEFINED;
        public IfcVibrationIsolatorTypeEnum PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The helper's result is cast straight to the enum, unlike the nullable read in the
            // occurrence class above.
            this._PredefinedType = (IfcVibrationIsolatorTypeEnum)ifcFile.GetEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcVibrationIsolatorTypeEnum.COMPRESSION);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
