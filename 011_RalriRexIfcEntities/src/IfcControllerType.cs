using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     A class defining the attributes common to a set of controller.
    /// </summary>
    public class IfcControllerType : IfcDistributionControlElementType
    {
        // required
        // IfcControllerTypeEnum
        protected IfcControllerTypeEnum _PredefinedType = IfcControllerTypeEnum.NOTDEFINED;
        /// <summary>
        ///     Defines the exact control type reflected in this instance, chosen from a list of predefined control terms. If
        ///     USERDEFINED is set (recommended), the controller type shall be further specified by the ObjectType attribute.
        /// </summary>
        public IfcControllerTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        /// <summary>
        /// The counter is reset before the base call, and the required type is read last.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);
            // Non-nullable because the type requires this attribute. It stays NOTDEFINED only
            // until the value is parsed.
            _PredefinedType = (IfcControllerTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcControllerTypeEnum.FLOATING);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
