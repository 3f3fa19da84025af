using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Adds no attributes; parsing and writing delegate to the element chain, so a furnishing
    /// element's record is the inherited layout.
    /// </summary>
    public class IfcFurnishingElement : IfcElement
    {
        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Counter restarted before the base reads.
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
