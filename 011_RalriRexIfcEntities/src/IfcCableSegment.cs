using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CABLESEGMENT \ COMPLEX, DEFINED : Cable Segment
    /// <para />A cable segment may be recognized within a distribution system as an element that interconnects fittings and provides the support for the flow of cables within a cable flow network.
    /// </summary>
    public class IfcCableSegment : IfcFlowSegment
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Nullable, because the occurrence may leave its predefined type unset.
        /// </summary>
        protected IfcCableSegmentTypeEnum? _PredefinedType;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Predefined generic type for a cable segment that is specified in an enumeration. There may be a property set given specifying the type of cable segment that is either predefined or user defined in addition to the predefined generic types.
        /// </summary>
        public IfcCableSegmentTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read after all inherited attributes, whose reads advance _AttributeNo. BUSBARSEGMENT
            // appears to select the enum type for parsing, not a default.
            _PredefinedType = (IfcCableSegmentTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCableSegmentTypeEnum.BUSBARSEGMENT);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Write order must mirror read order, or positional attributes would shift on
            // reimport.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
