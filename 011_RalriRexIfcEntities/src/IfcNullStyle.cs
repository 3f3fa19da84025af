/*
 * Represents a style entity with no attributes: both conversion methods are empty, so it reads
 * nothing and contributes no attribute values to its record.
 */
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcNullStyle : RalriRexBaseObject
    {
        #region Attributes

        #endregion
        #region Inverse Relationships

        #endregion
        #region Step Input/Output
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
        }
        #endregion
        #region Constructors
        public IfcNullStyle() {

        }
        #endregion
    }
}
