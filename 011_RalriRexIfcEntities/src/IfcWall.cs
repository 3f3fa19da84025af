/*
 * Represents a wall occurrence whose only own attribute is a nullable predefined type. That
 * attribute is read and written after the attributes handled by its building-element base.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWall : IfcBuildingElement
    {
        protected IfcWallTypeEnum? _PredefinedType;
        public IfcWallTypeEnum? PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Both wall subclasses reset the counter and call this method, so for them this
            // attribute also lands right after the base attributes.
            this._PredefinedType = (IfcWallTypeEnum?)ifcFile.GetNullableEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcWallTypeEnum.MOVABLE);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
