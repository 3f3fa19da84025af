using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Adds nothing to the geometric set. It inherits the Elements list and delegates both parsing
    /// and writing, so its record has the same layout as a geometric set.
    /// </summary>
    public class IfcGeometricCurveSet : IfcGeometricSet
    {
        #region Attributes
        #endregion

        #region Attributes Setter
        #endregion

        #region Methods new
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Counter restarted before the geometric set reads Elements.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
        #endregion
    }
}
