using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CIVILELEMENT \ COMPLEX, DEVELOPER : Civil Element
    /// <para />The IfcCivilElement defines civil elements that do not fit to an existing subtypes of IfcElement.
    /// </summary>
    public class IfcCivilElement : IfcElement
    {
        #region Attributes
        #region Declarations
        #endregion Declarations
        #region Definitions
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        /// <summary>
        /// Declares no attributes of its own; all are inherited from IfcElement.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Adds nothing after the base attributes.
            base.GenerateStepRepresentation(ifcFile);
        }
        #endregion StepRepresentation
    }
}
