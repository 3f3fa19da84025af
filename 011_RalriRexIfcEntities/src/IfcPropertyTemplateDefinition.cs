using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>ENTITY IfcPropertyTemplateDefinition ABSTRACT SUPERTYPE OF (ONEOF(IfcPropertySetTemplate,IfcPropertyTemplate)) SUBTYPE OF (IfcPropertyDefinition)</para>
    /// <para>Definition from IAI: An IfcPropertyTemplateDefinition is a generic template for a property set that is used to define structured dictionary entities.</para>
    /// <para>It can hold generic attributes that can be assigned to the properties in IfcPropertySet, or can hold generic attributes that can be assigned to individual properties utilized within property sets (IfcPropertyTemplate).</para>
    /// </summary>
    /// <history>
    /// <para>IFC4: New IfcPropertyTemplateDefinition split from IfcPropertySetTemplate.</para>
    /// </history>
    public abstract class IfcPropertyTemplateDefinition : IfcPropertyDefinition
    {
        /// <summary>
        /// <para>INVERSE: IfcPropertyTemplateDefinition inverse attributes:</para>
        /// </summary>
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcPropertyTemplateDefinition")
            _AttributeNo = 1;
            // No attributes of its own: the counter is reset and parsing is handed on to
            // IfcPropertyDefinition.
            base.ParceStepRepresentation(ifcFile);
        }
        /// <summary>
        /// <para>INVERSE: IfcPropertyTemplateDefinition inverse attributes:</para>
        /// </summary>
        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Writing only passes on to the base, because this level stores nothing.
            base.GenerateStepRepresentation(ifcFile);
        }


    }

}
