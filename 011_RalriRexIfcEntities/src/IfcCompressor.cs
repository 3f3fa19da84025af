/*
 * Moves a compressor occurrence's optional predefined type between this object and its STEP
 * record. The flow-moving-device base chain handles the inherited attributes first, then this
 * value at the next position.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcCompressor, ifc data type ENTITY. 
    /// </summary>
    public class IfcCompressor : IfcFlowMovingDevice
    {
        protected IfcCompressorTypeEnum? _PredefinedType = null;

        public IfcCompressorTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The nullable read allows null, the field's value before any parse.
            _PredefinedType = (IfcCompressorTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCompressorTypeEnum.DYNAMIC);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
