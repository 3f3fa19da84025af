/*
 * Moves a column type's predefined type between this object and its STEP record. The inherited
 * attributes go first through the base chain, then this value at the next position.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcColumnType, ifc data type ENTITY. 
    /// </summary>
    public partial class IfcColumnType : IfcBuildingElementType
    {
        protected IfcColumnTypeEnum _PredefinedType = IfcColumnTypeEnum.NOTDEFINED;

        public IfcColumnTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // A plain enum read, so the field is never null; before parsing it holds NOTDEFINED.
            _PredefinedType = (IfcColumnTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcColumnTypeEnum.COLUMN);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
