/*
 * Represents a mirrored derived profile that adds no attributes, so its STEP record is laid out
 * exactly as its base class's and both conversion overrides only delegate.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcMirroredProfileDef : IfcDerivedProfileDef
    {
        #region Attributes

        #endregion
        #region Inverse Relationships

        #endregion
        #region Step Input/Output
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Start at attribute 1; the base call does all the reading.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
        #endregion
        #region Constructors
        public IfcMirroredProfileDef() {

        }
        #endregion
    }
}
