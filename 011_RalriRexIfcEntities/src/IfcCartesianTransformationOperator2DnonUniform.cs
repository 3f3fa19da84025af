using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CARTESIANTRANSFORMATIONOPERATOR2DNONUNIFORM --
    /// <para />The non-uniform two dimensional cartesian transformation allows for different scales to be applied along each of the local axes. A "Scale" is applied along Axis1 (X) and a "Scale2" is applied along Axis2 (Y).
    /// </summary>
    public class IfcCartesianTransformationOperator2DnonUniform : IfcCartesianTransformationOperator2D
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Scale2 follows the four base attributes, so it is at position 5.
        /// </summary>
        protected IfcReal _Scale2;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Scale2: The scaling applied to the Axis2 direction.
        /// </summary>
        public IfcReal Scale2 { get => _Scale2; set => _Scale2 = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Position 5 relies on the base having consumed Axis1, Axis2, LocalOrigin and Scale.
            _Scale2 = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written after Scale to match the read order.
            ifcFile.RepresentAttribute(_Scale2, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
