/*
 * Abstract presentation item that carries a single Name label. IfcPresentationItem reads no
 * attributes and leaves the counter at 1, so Name is attribute 1, and any subclass that adds
 * attributes starts at position 2.
 */
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public abstract class IfcPreDefinedItem : IfcPresentationItem
    {
        protected IfcLabel _Name;
        public IfcLabel Name { get { return _Name; } set { _Name = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);

            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
