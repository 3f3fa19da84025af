/*
 * Moves a communications appliance type's predefined type between this object and its STEP record.
 * The flow-terminal-type base chain handles the inherited attributes first, and this value takes
 * the next position in both directions.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcCommunicationsApplianceType, ifc data type ENTITY. 
    /// </summary>
    public partial class IfcCommunicationsApplianceType : IfcFlowTerminalType
    {
        protected IfcCommunicationsApplianceTypeEnum _PredefinedType = IfcCommunicationsApplianceTypeEnum.NOTDEFINED;

        public IfcCommunicationsApplianceTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // A plain enum read, so the field is never null; until parsing it holds NOTDEFINED.
            _PredefinedType = (IfcCommunicationsApplianceTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCommunicationsApplianceTypeEnum.ANTENNA);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
