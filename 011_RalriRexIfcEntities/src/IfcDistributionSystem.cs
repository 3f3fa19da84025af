/*
 * Distribution system entity extending the base system with an optional long name and a predefined
 * system type. Parsing reads the label and then the nullable enum after the inherited attributes,
 * and generation writes them in that same order through the shared attribute counter.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcDistributionSystem : IfcSystem
    {
        protected IfcLabel _LongName;
        public IfcLabel LongName
        {
            get
            {
                return _LongName;
            }
            set
            {
                _LongName = value;
            }
        }
        
        protected IfcDistributionSystemEnum? _PredefinedType;
        public IfcDistributionSystemEnum? PredefinedType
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
        
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Label first, then system type; both positions depend on the ancestors' reads having
            // already advanced _AttributeNo.
            _LongName = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _PredefinedType = (IfcDistributionSystemEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++
                , ref _StepRepresentation, IfcDistributionSystemEnum.AIRCONDITIONING);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Order here must match the parse order above, or the two values trade positions on
            // the next read.
            ifcFile.RepresentAttribute(_LongName, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
