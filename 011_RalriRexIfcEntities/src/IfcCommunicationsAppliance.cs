/*
 * Moves a communications appliance's optional predefined type between this object and its STEP
 * record. The flow-terminal base chain handles the inherited attributes first, and this value
 * takes the next position when reading and when writing.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcCommunicationsAppliance, ifc data type ENTITY. 
    /// </summary>
    public class IfcCommunicationsAppliance : IfcFlowTerminal
    {
        protected IfcCommunicationsApplianceTypeEnum? _PredefinedType = null;

        public IfcCommunicationsApplianceTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The nullable read and cast allow null, the field's value before any parse.
            _PredefinedType = (IfcCommunicationsApplianceTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCommunicationsApplianceTypeEnum.ANTENNA);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
