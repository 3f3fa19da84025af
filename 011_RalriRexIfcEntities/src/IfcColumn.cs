/*
 * Moves a column occurrence's optional predefined type between this object and its STEP record.
 * The building-element base chain reads or writes the inherited attributes first, then this value
 * at the next position.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcColumn, ifc data type ENTITY. 
    /// </summary>
    public class IfcColumn : IfcBuildingElement
    {
        protected IfcColumnTypeEnum? _PredefinedType = null;

        public IfcColumnTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The nullable read lets the field stay null, which is also its value before any
            // parse.
            _PredefinedType = (IfcColumnTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcColumnTypeEnum.COLUMN);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
