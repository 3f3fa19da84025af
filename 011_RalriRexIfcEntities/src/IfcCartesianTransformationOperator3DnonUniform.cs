using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CARTESIANTRANSFORMATIONOPERATOR3DNONUNIFORM --
    /// <para />The non-uniform three dimensional cartesian transformation allows for different scales to be applied along each of the local axes. A "Scale" is applied along Axis1 (X), a "Scale2" is applied along Axis2 (Y) and a "Scale3" is applied along Axis3 (Z).
    /// </summary>
    public class IfcCartesianTransformationOperator3DnonUniform : IfcCartesianTransformationOperator3D
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// These follow Axis3, so the order is ..., Scale, Axis3, Scale2, Scale3.
        /// </summary>
        protected IfcReal _Scale2;
        protected IfcReal _Scale3;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Scale2: The scaling applied to the Axis2 direction.
        /// </summary>
        public IfcReal Scale2 { get => _Scale2; set => _Scale2 = value; }
        /// <summary>
        /// Scale3: The scaling applied to the Axis3 direction.
        /// </summary>
        public IfcReal Scale3 { get => _Scale3; set => _Scale3 = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Scale2 must be read before Scale3, matching their order in the file.
            _Scale2 = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Scale3 = ifcFile.GetTypedItem<IfcReal>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Same order as parsing, Scale2 then Scale3.
            ifcFile.RepresentAttribute(_Scale2, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Scale3, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
