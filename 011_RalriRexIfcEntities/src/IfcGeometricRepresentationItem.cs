using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Abstract geometric item adding no attributes; it only forwards reading and writing to the
    /// base item.
    /// </summary>
    public abstract class IfcGeometricRepresentationItem : IfcRepresentationItem
    {
        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset before the base call so inherited positions start from the first one.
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
