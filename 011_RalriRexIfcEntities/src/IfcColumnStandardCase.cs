/*
 * Parses and writes a standard-case column entirely through the column base, adding no attributes,
 * so its record layout is the column's.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcColumnStandardCase, ifc data type ENTITY. 
    /// </summary>
    public class IfcColumnStandardCase : IfcColumn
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
