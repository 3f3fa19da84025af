/*
 * Port entity with three optional enumerated attributes: flow direction, predefined port type and
 * system type. Parsing reads them straight after the base attributes in that fixed order, and
 * generation writes them back in the same order, so both methods share the attribute counter and
 * must stay aligned.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcDistributionPort : IfcPort
    {
        protected IfcFlowDirectionEnum? _FlowDirection;
        public IfcFlowDirectionEnum? FlowDirection
        {
            get
            {
                return _FlowDirection;
            }
            set
            {
                _FlowDirection = value;
            }
        }
        
        protected IfcDistributionPortTypeEnum? _PredefinedType;
        public IfcDistributionPortTypeEnum? PredefinedType
        {
            get
            {
                return _PredefinedType;
            }
            set
            {
                _PredefinedType = value;
            }
        }
        
        protected IfcDistributionSystemEnum? _SystemType;
        public IfcDistributionSystemEnum? SystemType
        {
            get
            {
                return _SystemType;
            }
            set
            {
                _SystemType = value;
            }
        }
        
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Counter starts at 1; any reads the ancestors make advance it, so the three reads
            // below land on the positions right after the inherited attributes.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Each read is cast back to its nullable enum, letting an attribute come back empty;
            // the trailing argument is a member of the same enum as the target.
            _FlowDirection = (IfcFlowDirectionEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++
                , ref _StepRepresentation, IfcFlowDirectionEnum.SOURCE);
            _PredefinedType = (IfcDistributionPortTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++
                , ref _StepRepresentation, IfcDistributionPortTypeEnum.CABLE);
            _SystemType = (IfcDistributionSystemEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++
                , ref _StepRepresentation, IfcDistributionSystemEnum.AIRCONDITIONING);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Write order mirrors the parse order; swapping two lines would put values in each
            // other's positions when the file is read back.
            ifcFile.RepresentAttribute(_FlowDirection, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SystemType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
