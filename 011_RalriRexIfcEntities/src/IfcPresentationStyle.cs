/*
 * Abstract base for presentation styles that holds one Name label. No base parser is called, so
 * Name is attribute 1, and a subclass that calls this parser first continues from position 2.
 */
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public abstract class IfcPresentationStyle : RalriRexBaseObject
    {
        protected IfcLabel _Name;
        public IfcLabel Name { get { return _Name; } set { _Name = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default

            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
