using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CIRCLE \ COMPLEX, DEFINED : Circle
    /// <para />NOTE 1    The "Position" Axis2Placement2D.Location defines the center of the Circle.
    /// <para />NOTE 2    The "Position" Axis2Placement2D.P[1] and Axis2Placement2D.P[2] define a coordinate system, in which the Circle is placed. The radius of the Circle is defined at the direction of P[1] using the "Radius" of the circle. The P[2] direction defines the normal to the surface defined by the "Position".
    /// </summary>
    public class IfcCircle : IfcConic
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Zero is only an initial value; a parsed or assigned radius replaces it.
        /// </summary>
        protected IfcPositiveLengthMeasure _Radius = (IfcPositiveLengthMeasure)0.0;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Radius of the IfcCircle.
        /// </summary>
        public IfcPositiveLengthMeasure Radius { get => _Radius; set => _Radius = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read after the inherited Position attribute of the conic.
            _Radius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written after Position, mirroring the parse order.
            ifcFile.RepresentAttribute(_Radius, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
