using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CABLEFITTING \ COMPLEX, DEFINED : Cable Fitting
    /// <para />A cable fitting is provided to support the flow of cables within a cable flow network.
    /// </summary>
    public class IfcCableFitting : IfcFlowFitting
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Null means the attribute is left unset; GetNullableEnumItem reads an omitted value as
        /// null.
        /// </summary>
        protected IfcCableFittingTypeEnum? _PredefinedType;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Predefined generic type for a cable fitting that is specified in an enumeration. There may be a property set given specifying the type of cable fitting that is either predefined or user defined in addition to the predefined generic types.
        /// </summary>
        public IfcCableFittingTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The base parser consumes the inherited attributes first, so this read takes the next
            // position after them. The last argument appears to give the enum type to parse into,
            // not a fallback value.
            _PredefinedType = (IfcCableFittingTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCableFittingTypeEnum.CONNECTOR);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written after the base attributes in the same order the parser reads them, so a file
            // round-trips unchanged.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
