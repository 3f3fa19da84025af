using System;
using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcTypeResource
    /// The IfcTypeResource defines a generic type shared by similar instances of a resource. 
    /// NOTE:  Because a resource may be either a single instance or an aggregate of other resources 
    /// (this can be determined by the Role attribute), the type may describe either the single instance or the aggregate.
    /// </summary>
    /// IFC4 Entity
    public abstract class IfcTypeResource : IfcTypeObject
    {
        /// <summary>
        /// The user defined identifier provided to determine the type.
        /// </summary>
        /// IFC4 Attribute item7: OPTIONAL IfcIdentifier
        protected IfcIdentifier _Identification = null;
        /// <summary>
        /// A more detailed description of the role of the resource type. These might be notes supplied by the design department concerning the resource type.
        /// </summary>
        /// IFC4 Attribute item8: OPTIONAL IfcText
        protected IfcText _LongDescription = null;
        /// <summary>
        /// May contain either the resource type for which this resource type is specific, or any arbitrary text.
        /// </summary>
        /// IFC4 Attribute item0: OPTIONAL IfcLabel
        protected IfcLabel _ResourceType = null;
        /// <summary>
        /// Set [0:?] of IfcRelAssignsToResource relationships, by which the type assigns constrains such as cost values to the resources it identifies. IfcTypeResource in conjunction with IfcRelAssignsToResource and IfcObjectDefinition acts in the same manner as IfcTypeProduct, but performs the function of a group rather than a product.
        /// <remarks>
        /// Argument1: The resource occurrences, which are typed by the IfcTypeResource
        /// Argument2:The IfcTypeResource assigned to a set of resources occurrences (defines a set of IfcObjectDefinition)
        /// </remarks>
        /// </summary>
        protected List<IfcRelAssignsToResource> _ResourceOf = null;

        /// <summary>
        /// Property Identification of Class IfcTypeResource. The user defined identifier provided to determine the type.
        /// </summary>
        /// IFC4 Attribute item7: OPTIONAL IfcIdentifier
        public IfcIdentifier Identification
        {
            get { return _Identification; }
            set { _Identification = value; }
        }

        /// <summary>
        /// Property LongDescription of Class IfcTypeResource. A more detailed description of the role of the resource type. These might be notes supplied by the design department concerning the resource type.
        /// </summary>
        /// IFC4 Attribute item8: OPTIONAL IfcText
        public IfcText LongDescription
        {
            get { return _LongDescription; }
            set { _LongDescription = value; }
        }

        /// <summary>
        /// Property ResourceType of Class IfcTypeResource. May contain either the resource type for which this resource type is specific, or any arbitrary text.
        /// </summary>
        /// IFC4 Attribute item0: OPTIONAL IfcLabel
        public IfcLabel ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; }
        }

	    /// <summary>
	    /// Property ResourceOf of Class IfcTypeResource.
	    /// 
	    /// Set [0:?] of IfcRelAssignsToResource relationships, by which the type assigns constrains such as cost values to the resources it identifies. IfcTypeResource in conjunction with IfcRelAssignsToResource and IfcObjectDefinition acts in the same manner as IfcTypeProduct, but performs the function of a group rather than a product.
	    /// 
	    /// Argument1: The resource occurrences, which are typed by the IfcTypeResource
	    /// Argument2:The IfcTypeResource assigned to a set of resources occurrences (defines a set of IfcObjectDefinition)
	    /// </summary>
        public List<IfcRelAssignsToResource> ResourceOf 
        {
	        // The inverse set is computed lazily. During an import it collects the
	        // IfcRelAssignsToResource entities whose RelatingResource is this type. Otherwise it
	        // starts empty. The result is cached, so later imports do not refresh it.
	        get
	        {
		        if (_ResourceOf == null) {
			        if (RalriRexRoot.ImportingStepFile) {
				        _ResourceOf = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssignsToResource>(this, "RelatingResource");
			        }
			        else {
				        _ResourceOf = new List<IfcRelAssignsToResource>();
			        }
		        }
		        return _ResourceOf;
	        }

	        set { _ResourceOf = value; }
        }

	    /// <summary>
	    /// Abstract: concrete subtypes reach this method through base. The three optional text
	    /// attributes below follow the inherited ones.
	    /// </summary>
	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    // Identification, LongDescription and ResourceType are read in this order. Each stays
		    // null when omitted.
		    _Identification = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _LongDescription = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _ResourceType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// ResourceOf is an inverse set and is not written.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Identification, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_LongDescription, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_ResourceType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
