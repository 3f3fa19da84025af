using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CHILLER \ COMPLEX, DEFINED : Chiller, coldwater supply
    /// <para />An Chiller is an energy conversion device that produces chilled water for cooling purposes.
    /// </summary>
    public class IfcChiller : IfcEnergyConversionDevice
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Null when the file leaves the predefined type unset.
        /// </summary>
        protected IfcChillerTypeEnum? _PredefinedType;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Identifies the predefined types of an chiller from which the type required may be set.
        /// </summary>
        public IfcChillerTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Reads the nullable value after the inherited ones. AIRCOOLED appears to identify the
            // enum type, not to act as a default.
            _PredefinedType = (IfcChillerTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcChillerTypeEnum.AIRCOOLED);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written in the position it is read from, so the file round-trips.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
