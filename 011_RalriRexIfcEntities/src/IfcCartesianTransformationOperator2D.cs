using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CARTESIANTRANSFORMATIONOPERATOR2D \ COMPLEX, DEFINED : Cartesian Transformation Operator 2D
    /// <para />IfcCartesianTransformationOperator2D defines the transformation of a geometric object defined in a two-dimensional coordinate system, e.g. a IfcProfileDef. The transformation may comprise all transformation elements, an offset to the coordinate system used, a rotation and a scaling.
    /// </summary>
    public class IfcCartesianTransformationOperator2D : IfcCartesianTransformationOperator
    {
        #region Attributes
        #region Declarations
        #endregion Declarations
        #region Definitions
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        /// <summary>
        /// Adds no attributes; it exists as a distinct entity type for 2D transforms.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // All four inherited attributes come from the base parser.
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }

        #endregion StepRepresentation
    }
}
