using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CENTERLINEPROFILEDEF \ COMPLEX, DEFINED : Center Line Profile Definition
    /// <para />A center line profile is an open or composite profile defining a region with a generated width. The "OuterCurve" serves as the center line for the generated region and defines its extents. A constant thickness is applied outwards from each point on the center line to calculate the width of the profile.
    /// </summary>
    public class IfcCenterLineProfileDef : IfcArbitraryOpenProfileDef
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Initialised to zero, which is not a positive length. It is only a placeholder until
        /// parsing or the setter assigns a value.
        /// </summary>
        protected IfcPositiveLengthMeasure _Thickness = (IfcPositiveLengthMeasure)0.0;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Width of the region that is generated outwards from the "OuterCurve"
        /// </summary>
        public IfcPositiveLengthMeasure Thickness { get => _Thickness; set => _Thickness = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read after the inherited open-profile attributes.
            _Thickness = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The last attribute written, matching the read position.
            ifcFile.RepresentAttribute(_Thickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
