/*
 * Abstract colour item that adds no attributes, so its record holds only the Name attribute, which
 * IfcPreDefinedItem reads and writes at position 1.
 */
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public abstract class IfcPreDefinedColour : IfcPreDefinedItem
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
