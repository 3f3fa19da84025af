/*
 * Parses and writes a closed shell entirely through its connected-face-set base, which reads and
 * writes the face list, since the class adds no attributes of its own.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcClosedShell, ifc data type ENTITY. 
    /// </summary>
    public class IfcClosedShell : IfcConnectedFaceSet
    { 

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }

    }
}
