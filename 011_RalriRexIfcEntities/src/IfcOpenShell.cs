/*
 * Adds no attributes to its connected face set base: parsing resets the attribute counter and
 * defers entirely to the base class, and generation simply forwards to it.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcOpenShell : IfcConnectedFaceSet
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
        }
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
