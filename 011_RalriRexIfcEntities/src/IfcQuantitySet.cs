using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>IfcQuantitySet provides information about the qualities (such as area, length or weight) in an IFC project, that are conventionally derived from the shape and material definition.</para>
    /// </summary>
    /// <remarks>
    /// <para>The IfcQuantitySet is used to provide typical quantities, that are usually derived using quantity takeoffs or measuring commands within an authoring tool.</para>
    /// </remarks>
    public abstract class IfcQuantitySet : IfcPropertySetDefinition
    {
        /// <summary>
        /// Abstract level with no attributes of its own: the counter is reset and parsing is handed
        /// on to IfcPropertySetDefinition.
        /// </summary>
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcQuantitySet")
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Nothing of its own to write, so the call is passed on to the base.
            base.GenerateStepRepresentation(ifcFile);
        }

    }

}
