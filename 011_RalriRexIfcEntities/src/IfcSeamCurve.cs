
/*
 * Adds no attributes of its own. Both overrides only pass the whole record to the surface curve
 * base class, after parsing resets the counter.
 */
namespace RalriRex.IfcEntities
{
    public class IfcSeamCurve : IfcSurfaceCurve
    {
        #region Fields

        #endregion

        #region Properties


        #endregion Properties

        #region Methods

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }

        #endregion Methods
    }
}
