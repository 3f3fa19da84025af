using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CHILLERTYPE \ COMPLEX, DEFINED : Chiller Type
    /// <para />Chiller Type define a particular type that is common to instances of Chiller. This includes specific product data which is common to all Chiller of that type. Other attributes related specifically to this type are inherited from the IfcEnergyConversionDeviceType.
    /// </summary>
    public class IfcChillerType : IfcEnergyConversionDeviceType
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// A type always holds a value, and NOTDEFINED marks an unspecified one.
        /// </summary>
        protected IfcChillerTypeEnum _PredefinedType = IfcChillerTypeEnum.NOTDEFINED;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Identifies the predefined type of an Chiller from which the type required may be set.
        /// </summary>
        public IfcChillerTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Non-nullable read. The AIRCOOLED argument appears to select the enum to parse.
            _PredefinedType = (IfcChillerTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcChillerTypeEnum.AIRCOOLED);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Appended after the base attributes, mirroring the parse order.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
