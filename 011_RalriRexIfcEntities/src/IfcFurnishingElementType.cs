using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Adds no attributes; both overrides delegate to the element type chain, which lets furniture
    /// types append their attributes afterwards.
    /// </summary>
    public class IfcFurnishingElementType : IfcElementType
    {
        #region Attributes
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Counter restarted before the base chain reads inherited attributes.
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
