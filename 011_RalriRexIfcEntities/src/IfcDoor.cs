/*
 * Door element adding overall height and width, a predefined door type, an operation type and a
 * free label for a user-defined operation. Parsing reads these five attributes in that order after
 * the inherited ones, and generation writes them back in the same order through the shared
 * attribute counter, so the two methods must be edited together.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcDoor : IfcBuildingElement
    {
        protected IfcPositiveLengthMeasure _OverallHeight;
        public IfcPositiveLengthMeasure OverallHeight
        {
            get
            {
                return _OverallHeight;
            }
            set
            {
                _OverallHeight = value;
            }
        }
        
        protected IfcPositiveLengthMeasure _OverallWidth;
        public IfcPositiveLengthMeasure OverallWidth
        {
            get
            {
                return _OverallWidth;
            }
            set
            {
                _OverallWidth = value;
            }
        }
        
        protected IfcDoorTypeEnum? _PredefinedType;
        public IfcDoorTypeEnum? PredefinedType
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
        
        protected IfcDoorTypeOperationEnum? _OperationType;
        public IfcDoorTypeOperationEnum? OperationType
        {
            get
            {
                return _OperationType;
            }
            set
            {
                _OperationType = value;
            }
        }
        
        protected IfcLabel _UserDefinedOperationType;
        public IfcLabel UserDefinedOperationType
        {
            get
            {
                return _UserDefinedOperationType;
            }
            set
            {
                _UserDefinedOperationType = value;
            }
        }
        
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Restart at 1 before delegating; the ancestor reads advance the counter, so
            // OverallHeight takes the first position after the inherited attributes.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Example: if the ancestors leave the counter at n, height is read from position n,
            // width from n+1, predefined type from n+2, operation type from n+3 and the label from
            // n+4.
            _OverallHeight = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _OverallWidth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Both enum reads are cast back to nullable enums, so a door may carry no predefined
            // or operation type; the trailing argument is a member of the target enum.
            _PredefinedType = (IfcDoorTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++
                , ref _StepRepresentation, IfcDoorTypeEnum.DOOR);
            _OperationType = (IfcDoorTypeOperationEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++
                , ref _StepRepresentation, IfcDoorTypeOperationEnum.SINGLE_SWING_LEFT);
            _UserDefinedOperationType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Writes mirror the parse order; reordering any two lines would swap values between
            // positions on the next read.
            ifcFile.RepresentAttribute(_OverallHeight, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_OverallWidth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_OperationType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_UserDefinedOperationType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
