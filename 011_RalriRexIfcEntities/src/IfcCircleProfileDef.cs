using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CIRCLEPROFILEDEF \ COMPLEX, DEFINED : Circle Profile Definition
    /// <para />A circle profile is a region defined by a circle. The exterior boundary of the region is the circle.
    /// </summary>
    public class IfcCircleProfileDef : IfcParameterizedProfileDef
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Zero is only a placeholder until a radius is assigned.
        /// </summary>
        protected IfcPositiveLengthMeasure _Radius = (IfcPositiveLengthMeasure)0.0;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Radius of IfcCircleProfileDef
        /// </summary>
        public IfcPositiveLengthMeasure Radius { get => _Radius; set => _Radius = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read after the inherited profile attributes. The hollow subclass reads WallThickness
            // right after this.
            _Radius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written in the position read above.
            ifcFile.RepresentAttribute(_Radius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
