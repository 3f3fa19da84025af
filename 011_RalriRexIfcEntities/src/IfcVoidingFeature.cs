/*
 * Maps a voiding feature to a STEP record. It reads a nullable predefined type after the inherited
 * attributes and writes it back in the same position after the base generation.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcVoidingFeature : IfcFeatureElementSubtraction
    {
        protected IfcVoidingFeatureTypeEnum? _PredefinedType;
        public IfcVoidingFeatureTypeEnum? PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The result of the nullable enum helper is cast back to the feature's nullable enum
            // type.
            this._PredefinedType = (IfcVoidingFeatureTypeEnum?)ifcFile.GetNullableEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcVoidingFeatureTypeEnum.CUTOUT);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
