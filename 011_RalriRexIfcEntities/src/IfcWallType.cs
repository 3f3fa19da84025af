/*
 * Maps a wall type to a STEP record. It adds one non-nullable predefined type after the
 * building-element type attributes and writes it back in the same place.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcWallType : IfcBuildingElementType
    {
        /// <summary>
        /// Defaults to NOTDEFINED and, being non-nullable, always holds a value to write.
        /// </summary>
        protected IfcWallTypeEnum _PredefinedType = IfcWallTypeEnum.NOTDEFINED;
        public IfcWallTypeEnum PredefinedType
        {
            get { return this._PredefinedType; }
            set { this._PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            this._PredefinedType = (IfcWallTypeEnum)ifcFile.GetEnumItem(this._StepId, this._AttributeNo++, ref this._StepRepresentation, IfcWallTypeEnum.MOVABLE);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._PredefinedType, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
