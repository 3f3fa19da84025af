/*
 * Moves a coil type's predefined type between this object and its STEP record. The inherited
 * attributes are read or written first through the base chain, then this value at the next
 * position.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcCoilType, ifc data type ENTITY. 
    /// </summary>
    public partial class IfcCoilType : IfcEnergyConversionDeviceType
    {
        protected IfcCoilTypeEnum _PredefinedType = IfcCoilTypeEnum.NOTDEFINED;

        public IfcCoilTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // A plain enum read, so the field is never null; before parsing it already holds
            // NOTDEFINED instead.
            _PredefinedType = (IfcCoilTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCoilTypeEnum.DXCOOLINGCOIL);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
