/*
 * Represents a sensor occurrence with an optional predefined type, stored as the attribute after
 * those of the distribution control element base.
 */
namespace RalriRex.IfcEntities
{
    public class IfcSensor : IfcDistributionControlElement
    {
        #region Fields

        protected IfcSensorTypeEnum? _PredefinedType;

        #endregion

        #region Properties

        public IfcSensorTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

        #endregion Properties

        #region Methods
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // Cast to the nullable enum, so a null result from the reader keeps PredefinedType
            // null. The field has no initializer and is null before parsing.
            _PredefinedType = (IfcSensorTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation,
                IfcSensorTypeEnum.COSENSOR);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion Methods
    }
}
