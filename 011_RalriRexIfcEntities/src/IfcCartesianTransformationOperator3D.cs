using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CARTESIANTRANSFORMATIONOPERATOR3D \ COMPLEX, DEFINED : Cartesian Transformation Operator 3D
    /// <para />IfcCartesianTransformationOperator3D defines the transformation of a geometric object defined in a three-dimensional coordinate system, e.g. a IfcFacetedBrepWithVoids. The transformation may comprise all transformation elements, an offset to the coordinate system used, a rotation and a scaling.
    /// </summary>
    public class IfcCartesianTransformationOperator3D : IfcCartesianTransformationOperator
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Axis3 follows the base Scale attribute at position 5. The 3D non-uniform subclass then
        /// puts Scale2 and Scale3 after it.
        /// </summary>
        protected IfcDirection _Axis3;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// [Optional] Axis3: The image of the local Z axis under the transformation.
        /// </summary>
        public IfcDirection Axis3 { get => _Axis3; set => _Axis3 = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Must run after the base parse so that the counter points past Scale.
            _Axis3 = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Appended after the base attributes in parse order.
            ifcFile.RepresentAttribute(_Axis3, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion StepRepresentation
    }
}
