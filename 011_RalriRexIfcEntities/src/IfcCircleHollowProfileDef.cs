using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CIRCLEHOLLOWPROFILEDEF \ COMPLEX, DEFINED : Circle Hollow Profile Definition
    /// <para />An hollow circle profile is a closed region defined by a circular band of given radius and wall thickness.
    /// </summary>
    public class IfcCircleHollowProfileDef : IfcCircleProfileDef
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// The zero initial value is a placeholder until parsing or assignment.
        /// </summary>
        protected IfcPositiveLengthMeasure _WallThickness = (IfcPositiveLengthMeasure)0.0;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// WallThickness: Thickness of IfcCircleHollowProfileDef.
        /// </summary>
        public IfcPositiveLengthMeasure WallThickness { get => _WallThickness; set => _WallThickness = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read after the inherited Radius, so the file order is ..., Radius, WallThickness.
            _WallThickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written after Radius so that a reimport sees the same positions.
            ifcFile.RepresentAttribute(_WallThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
