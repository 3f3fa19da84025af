using RalriRex.StepFile;
using System.Collections.Generic;
using System.Linq;
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// <para>Definition from IAI: IfcPropertySetDefinition defines an occurrence or type object or materialproperty collection.</para>
    /// <para>Definition from IAI: A property set comprises a collection of properties that apply to objects for which this property set has been defined.</para>
    /// <para>It is the main carrier of properties that would be used to describe an objects behaviour, e.g. parameter, product or process properties.</para>
    /// <para>Pset_types may include the existence of particular property_sets for - e.g.  a description of the information models view capabilities.</para>
    /// <para>If the property set is attached to a specific occurrence object, then a rule might need to be specified in that class on how to derive a default value, if it is not given by the associated listof properties.</para>
    /// <para>It might also be attached to a specific type object, with all occurrenceobjects declared to be of this type.</para>
    /// <para>In that case again, a rule might need to be specified on how to derive a default value.</para>
    /// <para>By combining an occurrence objectwith its type object all property values of both property sets should be the same.</para>
    /// <para>A formal propositions limit this class by the following rules </para>
    /// <para>1 - IfcPropertySetDefinitionTypeMatter: If this property set is defined for an objecttype (IfcTypeObject), then the property set shall have a name space given by type(SELF) = 'IFCTYPEPROP' or  else by type(SELF) = 'IFCTYPEQSET'.</para>
    /// <para>If the property set is defined for an objectoccurrence (IfcObject), then the property set shall have a name space given by type(SELF) = 'IFCOBJECTPROP' or else by type(SELF) = 'IFCOBJECTQSET'.</para>
    /// <para>2    - IfcPropertySetDefinitionTypeMatter2 : If this property set is defined for an object type (IfcTypeObject), then the property set shall notbe part of any property set template.</para>
    /// </summary>
    /// <remarks>
    /// <para>If the property set is attached to a specific occurrence object, then a rule might need to be specified in that class on how to derive a default value, if it is not given by the associated listof properties.</para>
    /// <para>It might also be attached to a specific type object, with all occurrence objects declared to be of this type.</para>
    /// <para>In that case again, a rule might need to be specified on how to derive a default value.</para>
    /// <para>By combining an occurrence object with its type object all property values of both property sets should be the same.</para>
    /// <para>Definitions of property sets can also be specified with templates (through the IfcPropertySetTemplate object).</para>
    /// <para>In this case, any property set conforming to such template definition will hold a reference to this template via the IfcRelDefinesByTemplate relationship.</para>
    /// </remarks>
    /// <history>
    /// <para>IFC4: IfcPropertySetDefinition represents property set and quantity set</para>
    /// </history>
    public abstract class IfcPropertySetDefinition : IfcPropertyDefinition
    {
        /// <summary>
        /// <para>ENTITY IfcPropertySetDefinition inherits DefinesType from IfcPropertyDefinition</para>
        /// <para>INVERSE: IfcPropertySetDefinition inverse attributes as IfcRelationships</para>
        /// <para>DefinesType: a single set of properties associated to a type object of this product type</para>
        /// </summary>
        protected List<IfcTypeObject> _DefinesType;
        /// <summary>
        /// <para>INVERSE: IfcPropertySetDefinition inverse attributes as IfcRelationships</para>
        /// <para>DefinesType: a single set of properties associated to a type object of this product type</para>
        /// </summary>
        public List<IfcTypeObject> DefinesType
        {
            // Inverse attribute: it is not stored in the step record and is rebuilt on first
            // access from the entities that point at this one.
            get
            {
                if (_DefinesType == null)
                {
                    // While a file is being imported, the list is collected from every
                    // IfcTypeObject whose HasPropertySets refers to this set. Outside an import it
                    // starts empty and must be kept in step by hand.
                    if (RalriRexRoot.ImportingStepFile)
                        _DefinesType = RalriRexRoot.ImportStepFile.
                                         GenerateInverseAttributeSet<IfcTypeObject>
                                                   (this, "HasPropertySets");
                    else
                        _DefinesType = new List<IfcTypeObject>();
                }
                // The result is cached, so an access made before the import has loaded every
                // referring entity keeps an incomplete list until it is replaced through the
                // setter.
                return _DefinesType;
            }
            set { _DefinesType = value; }
        }
        /// <summary>
        /// <para>INVERSE: IfcPropertySetDefinition inverse attributes as IfcRelationships</para>
        /// <para>IsDefinedBy: an optional reference to a referenced property set template used tocheck the applicability of this set</para>
        /// </summary>
        protected List<IfcRelDefinesByTemplate> _IsDefinedBy;
        /// <summary>
        /// <para>INVERSE: IfcPropertySetDefinition inverse attributes as IfcRelationships</para>
        /// <para>IsDefinedBy: an optional reference to a referenced property set template used tocheck the applicability of this set</para>
        /// </summary>
        public List<IfcRelDefinesByTemplate> IsDefinedBy
        {
            // Inverse of IfcRelDefinesByTemplate.RelatedPropertySets, built lazily as for
            // DefinesType.
            get
            {
                if (_IsDefinedBy == null)
                {
                    // The attribute name passed here must match the forward attribute name
                    // exactly, otherwise no relations are found and the list stays empty.
                    if (RalriRexRoot.ImportingStepFile)
                        _IsDefinedBy = RalriRexRoot.ImportStepFile.
                                         GenerateInverseAttributeSet<IfcRelDefinesByTemplate>
                                                   (this, "RelatedPropertySets");
                    else
                        _IsDefinedBy = new List<IfcRelDefinesByTemplate>();
                }
                return _IsDefinedBy;
            }
            set { _IsDefinedBy = value; }
        }
        /// <summary>
        /// <para>INVERSE: IfcPropertySetDefinition inverse attributes as IfcRelationships</para>
        /// <para>DefinesOccurrence: a single set of properties associated to an object occurrence of the product</para>
        /// </summary>
        protected List<IfcRelDefinesByProperties> _DefinesOccurrence;
        /// <summary>
        /// <para>INVERSE: IfcPropertySetDefinition inverse attributes as IfcRelationships</para>
        /// <para>DefinesOccurrence: a single set of properties associated to an object occurrence of the product</para>
        /// </summary>
        public List<IfcRelDefinesByProperties> DefinesOccurrence
        {
            // Inverse of IfcRelDefinesByProperties.RelatingPropertyDefinition, built lazily and
            // cached like the other inverse lists.
            get
            {
                if (_DefinesOccurrence == null)
                {
                    // During an import, every relation whose RelatingPropertyDefinition is this
                    // set is collected. Otherwise an empty list is created that callers fill
                    // themselves.
                    if (RalriRexRoot.ImportingStepFile)
                        _DefinesOccurrence = RalriRexRoot.ImportStepFile.
                                         GenerateInverseAttributeSet<IfcRelDefinesByProperties>
                                                   (this, "RelatingPropertyDefinition");
                    else
                        _DefinesOccurrence = new List<IfcRelDefinesByProperties>();
                }
                return _DefinesOccurrence;
            }
            set { _DefinesOccurrence = value; }
        }
        /// <summary>
        /// <para>INVERSE: IfcPropertySetDefinition inverse attributes as IfcRelationships</para>
        /// </summary>
        public override
        void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // @ParceStepRepresentation("IfcPropertySetDefinition")
            _AttributeNo = 1;
            // This class adds no stored attributes because all of its members are inverse. Parsing
            // therefore only passes on to the base, and the attribute counter continues from
            // there.
            base.ParceStepRepresentation(ifcFile);
        }
        /// <summary>
        /// <para>INVERSE: IfcPropertySetDefinition inverse attributes as IfcRelationships</para>
        /// </summary>
        public override
        void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Nothing is written for the inverse lists, since they are derived from the other side
            // of each relation.
            base.GenerateStepRepresentation(ifcFile);
        }
    }
}
