using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     A controller is a device that monitors inputs and controls outputs within a building automation system.
    /// </summary>
    public class IfcController : IfcDistributionControlElement
    {
        // optional
        //  IfcControllerTypeEnum
        protected IfcControllerTypeEnum? _PredefinedType;
        /// <summary>
        ///     Defines the exact control type reflected in this instance, chosen from a list of predefined control terms. If
        ///     USERDEFINED is set (recommended), the controller type shall be further specified by the ObjectType attribute.
        /// </summary>
        public IfcControllerTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        /// <summary>
        /// The counter is reset before the base call, so the predefined type is read after the
        /// inherited element attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // Nullable because the attribute is optional on the instance.
            _PredefinedType = (IfcControllerTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcControllerTypeEnum.FLOATING);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
