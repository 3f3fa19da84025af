/*
 * A building element for a curtain wall, whose only own attribute is an optional predefined type
 * placed after the inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCurtainWall : IfcBuildingElement
    {
        /// <summary>
        /// The field is nullable, so a curtain wall occurrence may carry no predefined type at all.
        /// </summary>
        protected IfcCurtainWallTypeEnum? _PredefinedType;

        public IfcCurtainWallTypeEnum? PredefinedType { set { _PredefinedType = value; } get { return _PredefinedType; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The reader's result is cast to the nullable enum, which lets an empty attribute be
            // stored as null.
            _PredefinedType = (IfcCurtainWallTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCurtainWallTypeEnum.USERDEFINED);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
