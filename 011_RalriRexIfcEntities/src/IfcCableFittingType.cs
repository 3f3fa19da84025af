using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CABLEFITTINGTYPE \ COMPLEX, DEFINED : Cable Fitting Type
    /// <para />Cable Fitting Type define a particular type that is common to instances of cable fitting. This includes specific product data which is common to all cable fittings of that type.
    /// </summary>
    public class IfcCableFittingType : IfcFlowFittingType
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Unlike the occurrence class, the type always holds a value, so NOTDEFINED stands in for
        /// "no specific type".
        /// </summary>
        protected IfcCableFittingTypeEnum _PredefinedType = IfcCableFittingTypeEnum.NOTDEFINED;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Predefined generic type for a cable fitting that is specified in an enumeration. There may be a property set given specifying the type of cable fitting that is either predefined or user defined in addition to the predefined generic types.
        /// </summary>
        public IfcCableFittingTypeEnum PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // GetEnumItem returns a non-nullable value. The CONNECTOR argument seems to name the
            // enum type to parse into rather than act as a default.
            _PredefinedType = (IfcCableFittingTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCableFittingTypeEnum.CONNECTOR);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Must stay the last attribute written, matching the read order in
            // ParceStepRepresentation.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
