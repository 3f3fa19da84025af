/*
 * Moves a compressor type's predefined type between this object and its STEP record. The inherited
 * attributes are handled first through the base chain, then this value at the next position.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcCompressorType, ifc data type ENTITY. 
    /// </summary>
    public partial class IfcCompressorType : IfcFlowMovingDeviceType
    {
        protected IfcCompressorTypeEnum _PredefinedType = IfcCompressorTypeEnum.NOTDEFINED;

        public IfcCompressorTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // A plain enum read, so the field is never null; until parsing it holds NOTDEFINED.
            _PredefinedType = (IfcCompressorTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCompressorTypeEnum.DYNAMIC);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
