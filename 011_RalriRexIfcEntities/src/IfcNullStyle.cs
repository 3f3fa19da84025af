using System.Windows.Forms;
using FEB.FEBio;
using FEB.SimFeb;
using FEB_Doc;
using FEB_Geom;
using FEB_GUI.CommandManager;
using FEB_Util;
using FebGui.Forms;
using FebGui.Helpers;
using RalriRex.Exporter;
using RalriRex.Importer;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// A style with no attributes. Both STEP methods are deliberately empty, so nothing is read or
    /// written beyond the entity itself.
    /// </summary>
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
