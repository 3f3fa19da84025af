/*
 * Base for colour specifications that adds an optional label name. The name is read or written
 * right after the attributes of the base chain, and subclasses such as the RGB colour place their
 * own attributes after it.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcColourSpecification, ifc data type ENTITY. 
    /// </summary>
    public abstract partial class IfcColourSpecification : IfcPresentationItem
    {
        protected IfcLabel _Name;

        public IfcLabel Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Advances the shared counter past the name, so a subclass's first read lands on the
            // position that follows it.
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
