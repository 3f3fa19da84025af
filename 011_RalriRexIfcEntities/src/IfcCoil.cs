/*
 * Moves a coil occurrence's optional predefined type between this object and its STEP record.
 * Parsing lets the base chain read the inherited attributes first and then takes the next
 * attribute position; writing appends in that same order.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcCoil, ifc data type ENTITY. 
    /// </summary>
    public class IfcCoil : IfcEnergyConversionDevice
    {
        protected IfcCoilTypeEnum? _PredefinedType = null;

        public IfcCoilTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The nullable read and cast let the field hold null, which is also its value before
            // any parse.
            _PredefinedType = (IfcCoilTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCoilTypeEnum.DXCOOLINGCOIL);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
