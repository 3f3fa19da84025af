using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CARTESIANPOINTLIST --
    /// <para />The list of Cartesian points defines a set of points that may be used in the construction of complex geometric primitives, such as a 'IfcPolyline' or 'IfcIndexedPolyCurve'.
    /// </summary>
    public abstract class IfcCartesianPointList : IfcGeometricRepresentationItem
    {
        #region Attributes
        #region Declarations
        #endregion Declarations
        #region Definitions
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        /// <summary>
        /// Abstract and declares no attributes of its own; it only passes parsing through to the
        /// base.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Every class resets the counter before calling base. The base resets it to 1 again,
            // so numbering runs from the root class down.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Adds nothing, so subclass attributes follow the base ones directly.
            base.GenerateStepRepresentation(ifcFile);
        }

        #endregion StepRepresentation
    }
}
