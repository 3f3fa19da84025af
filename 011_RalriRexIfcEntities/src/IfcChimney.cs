using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CHIMNEY \ COMPLEX, DEFINED : Building Element Chimney
    /// <para />A chimney is a building element that consists of a continuous fire-resisting tube which encloses one or more vertical flues which allow positive vertical circulation of gases. A chimney may also carry domestic waste pipes which it normally encloses.
    /// <para />NOTE    Typically, a chimney will serve as a ventilated stack, being open at the ends, but may also give positive venting suction at the roof.
    /// </summary>
    public class IfcChimney : IfcBuildingElement
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Nullable, so an occurrence without a predefined type keeps null rather than NOTDEFINED.
        /// </summary>
        protected IfcChimneyTypeEnum? _PredefinedType;
        #endregion Declarations
        /// <summary>
        /// Identifies the predefined types of a chimney element from which the type required may be set.
        /// </summary>
        public IfcChimneyTypeEnum? PredefinedType { get => _PredefinedType; set => _PredefinedType = value; }
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // USERDEFINED here appears to name the enum type to parse into rather than supply a
            // default value.
            _PredefinedType = (IfcChimneyTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcChimneyTypeEnum.USERDEFINED);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written after the inherited building-element attributes, in the same order they are
            // parsed.
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion StepRepresentation
    }
}
