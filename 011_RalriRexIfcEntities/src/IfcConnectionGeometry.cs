/*
 * Ends the parse chain for connection geometries: parsing only resets the attribute counter to 1
 * without calling further up, and writing emits nothing.
 */
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcConnectionGeometry, ifc data type ENTITY. 
    /// </summary>
    public abstract partial class IfcConnectionGeometry : RalriRexBaseObject
    { 

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            // With no base call and no reads, the first attribute a subclass reads is position 1.
            _AttributeNo = 1;
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
        }

    }
}
