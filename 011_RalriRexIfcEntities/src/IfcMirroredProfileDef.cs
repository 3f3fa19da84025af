using System.Windows.Forms;
using FEB_GUI.CommandManager;
using FEB_Util;
using FEB.FEBio;
using FEB.SimFeb;
using FEB_Geom;
using FEB_Doc;
using FebGui.Forms;
using FebGui.Helpers;
using RalriRex.Exporter;
using RalriRex.Importer;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// A mirrored derived profile. It adds no attributes and stores exactly what
    /// IfcDerivedProfileDef stores.
    /// </summary>
    public class IfcMirroredProfileDef : IfcDerivedProfileDef
    {
        #region Attributes

        #endregion
        #region Inverse Relationships

        #endregion
        #region Step Input/Output
        /// <summary>
        /// Resets the counter and passes all reading to IfcDerivedProfileDef.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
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
