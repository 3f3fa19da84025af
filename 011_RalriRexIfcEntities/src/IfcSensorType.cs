/*
 * Represents a sensor type whose required predefined type is read and written right after the
 * distribution control element type's attributes.
 */
namespace RalriRex.IfcEntities
{
    public class IfcSensorType : IfcDistributionControlElementType
    {
        #region Fields
        /// <summary>
        /// Non-nullable with a NOTDEFINED default, so an unparsed or newly built type still has a
        /// member to write during generation.
        /// </summary>
        protected IfcSensorTypeEnum _PredefinedType = IfcSensorTypeEnum.NOTDEFINED;
        #endregion

        #region Properties
        public IfcSensorTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }

        #endregion Properties

        #region Methods
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            _PredefinedType = (IfcSensorTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++,
                ref _StepRepresentation, IfcSensorTypeEnum.COSENSOR);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }


        #endregion Methods
    }
}
