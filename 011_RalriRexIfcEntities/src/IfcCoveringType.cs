/*
 * A building element type whose only own attribute is a required predefined covering type, read
 * and written after those of its base.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCoveringType : IfcBuildingElementType
    {
        /// <summary>
        /// The field starts at NOTDEFINED and cannot be null, so GenerateStepRepresentation always
        /// has a member to write.
        /// </summary>
        protected IfcCoveringTypeEnum _PredefinedType = IfcCoveringTypeEnum.NOTDEFINED;

        public IfcCoveringTypeEnum PredefinedType { set { _PredefinedType = value; } get { return _PredefinedType; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // GetEnumItem is used because the field is non-nullable, in contrast to IfcCovering,
            // which uses the nullable reader.
            _PredefinedType = (IfcCoveringTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCoveringTypeEnum.CEILING);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
