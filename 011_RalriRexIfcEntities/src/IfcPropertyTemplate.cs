using RalriRex.StepFile;
using System;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: An IfcPropertyTemplate defines the template for an entity to document the properties.</para>
    /// <para>Property templates are combined into property set templates (IfcPropertySetTemplate).</para>
    /// <para>Each IfcPropertyTemplate usually has the opportunity to specify a PrimaryMeasureType (e.g. IfcPositiveLength) and optionally a SecondaryMeasureType (e.g. IfcInteger) giving the opportunity to provide a guide line for the basic data type expected.</para>
    /// <para>When the result of the property is based on other property values or defines the template for a table calculation, a Property Set Template can be defined (IfcComplexPropertyTemplate).</para>
    /// </summary>
    public abstract class IfcPropertyTemplate : IfcPropertyTemplateDefinition
    {
        /// <summary>
        /// <para>ENTITY IfcPropertyTemplate</para>
        /// <para>INVERSE: IfcPropertyTemplate inverse attributes</para>
        /// <para>PartOfComplexTemplate: the property is part of the complex property templates (but only of simple or enumerated type), that allows to define a complex property such as a document record or a dimensioning result set.</para>
        /// </summary>
        protected List<IfcComplexPropertyTemplate> _PartOfComplexTemplate;
        /// <summary>
        /// <para>INVERSE: IfcPropertyTemplate inverse attributes</para>
        /// <para>PartOfComplexTemplate: the property is part of the complex property templates (but only of simple or enumerated type), that allows to define a complex property such as a document record or a dimensioning result set.</para>
        /// </summary>
        public List<IfcComplexPropertyTemplate> PartOfComplexTemplate
        {
            // Built on first access: during an import it collects the IfcComplexPropertyTemplate
            // entities whose HasPropertyTemplates contains this template. Outside an import it
            // starts empty.
            get
            {
                if (_PartOfComplexTemplate == null)
                {
                    // This uses the same attribute name as PartOfPsetTemplate. The generic type
                    // argument is what keeps the two searches apart.
                    if (RalriRexRoot.ImportingStepFile)
                        _PartOfComplexTemplate = RalriRexRoot.ImportStepFile.
                                         GenerateInverseAttributeSet<IfcComplexPropertyTemplate>
                                                   (this, "HasPropertyTemplates");
                    else
                        _PartOfComplexTemplate = new List<IfcComplexPropertyTemplate>();
                }
                // The list is cached after the first build, so later imports or new relations are
                // not reflected unless the setter is used.
                return _PartOfComplexTemplate;
            }
            set { _PartOfComplexTemplate = value; }
        }
        /// <summary>
        /// <para>PartOfPsetTemplate: the property template is part of the property set template, as used to defined a single value or enumerated value property set</para>
        /// </summary>
        protected List<IfcPropertySetTemplate> _PartOfPsetTemplate;
        /// <summary>
        /// <para>PartOfPsetTemplate: the property template is part of the property set template, as used to defined a single value or enumerated value property set</para>
        /// </summary>
        public List<IfcPropertySetTemplate> PartOfPsetTemplate
        {
            // Inverse of IfcPropertySetTemplate.HasPropertyTemplates, filled during an import and
            // cached afterwards.
            get
            {
                if (_PartOfPsetTemplate == null)
                {
                    // The name "HasPropertyTemplates" here must match the forward attribute of
                    // IfcPropertySetTemplate.
                    if (RalriRexRoot.ImportingStepFile)
                        _PartOfPsetTemplate = RalriRexRoot.ImportStepFile.
                                         GenerateInverseAttributeSet<IfcPropertySetTemplate>
                                                   (this, "HasPropertyTemplates");
                    else
                        _PartOfPsetTemplate = new List<IfcPropertySetTemplate>();
                }
                return _PartOfPsetTemplate;
            }
            set { _PartOfPsetTemplate = value; }
        }
        /// <summary>
        /// <para>INVERSE: IfcPropertyTemplate inverse attributes</para>
        /// </summary>
        /// <remarks>
        /// <para>A formal proposition restricts the use of templates to simple properties, enumerated properties, list properties and table properties:</para>
        /// <para>IfcPropertyTemplateLeaf - the abstract supertype IfcPropertyTemplate can be used as property template only, if at least one of the following subtypes inherits from this abstract super type: IfcSimplePropertyTemplate, IfcEnumeratedPropertyTemplate, IfcComplexPropertyTemplate with PredefinedType = "PSET_LIST" (an IfcPropertyListValue), or IfcComplexPropertyTemplate with PredefinedType = "PSET_TABLE" (an IfcPropertyTableValue).</para>
        /// </remarks>
        /// <history>
        /// <para>IFC2x3: Attribute HasPropertyTemplates was used from supertype IfcPropertyTemplateDefinition.</para>
        /// </history>
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcPropertyTemplate")
            _AttributeNo = 1;
            // Only inverse members live here, so parsing just passes on to the base.
            base.ParceStepRepresentation(ifcFile);
        }
        /// <summary>
        /// <para>INVERSE: IfcPropertyTemplate inverse attributes</para>
        /// </summary>
        /// <remarks>
        /// <para>A formal proposition restricts the use of templates to simple properties, enumerated properties, list properties and table properties:</para>
        /// <para>IfcPropertyTemplateLeaf - the abstract supertype IfcPropertyTemplate can be used as property template only, if at least one of the following subtypes inherits from this abstract super type: IfcSimplePropertyTemplate, IfcEnumeratedPropertyTemplate, IfcComplexPropertyTemplate with PredefinedType = "PSET_LIST" (an IfcPropertyListValue), or IfcComplexPropertyTemplate with PredefinedType = "PSET_TABLE" (an IfcPropertyTableValue).</para>
        /// </remarks>
        /// <history>
        /// <para>IFC2x3: Attribute HasPropertyTemplates was used from supertype IfcPropertyTemplateDefinition.</para>
        /// </history>
        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // The inverse lists are never written, because they come from the forward references
            // on the other side.
            base.GenerateStepRepresentation(ifcFile);
        }


    }

}
