using System;
using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcTypeProduct
    /// An IfcTypeProduct defines a set of shared product characteristics for its occurrences IfcProduct.
    /// These shared characteristics are:
    /// - The same shape representation through the IfcRepresentationMap, which provides:
    ///	IfcAxis2Placement2D or IfcAxis2Placement3D which is the placement to the types origin
    ///	IfcRepresentation which is the shared shape representation
    /// - To desambiguize the type of constraint relationships from the former IfcConstraint supertype: the Tag is a reference to the specific product occurrence, ie. for which each occurrence has a different identification of record to which the constraint of the type is related to.
    ///
    /// In additon, IfcTypeProduct can be nested to decompose a single product into its constant and variable type parts. Typically the constant parts of the type then only make use of attributes like:
    ///•	Name: To identify the particular type
    ///•	PredefinedType: A user defined or an EXPRESS function based derived type
    ///•	RepresentationMaps: The shared shape representation
    /// </summary>
    /// IFC4 Entity
    public class IfcTypeProduct : IfcTypeObject
    {
	    protected List<IfcRepresentationMap> _RepresentationMaps = null;
        /// <summary>
        /// May contain any arbitary text that gives a tag reference for the identification of the element type in that is relates. This element tag is independent from the element tag of the occurrence in PSET_ManufacturerOccurrence.Tag, as it is a different implementation.
        /// </summary>
        /// IFC4 Attribute item7: OPTIONAL IfcLabel
        protected IfcLabel _Tag = null;
        /// <summary>
        /// Set [0:?] of IfcRelAssignsToProduct relationships, by which the type assigns constrains (e.g. schedule times, cost values, LCA impact values, approvals) to its product occurrences it identifies..
        /// IfcTypeProduct in conjunction with IfcRelAssignsToProduct and IfcProduct form an aggregation tree.
        /// <remarks>
        /// Argument1: The process occurrences, which are typed by the IfcTypeProduct
        /// Argument2:The IfcTypeProduct which the product specifies, assigns constrains to.
        /// </remarks>
        /// </summary>
        protected List<IfcRelAssignsToProduct> _ReferencedBy = null;

	    /// <summary>
	    /// Property RepresentationMaps of Class IfcTypeProduct.  This is a set of shared representations among occurrences. Each representation map maps from an representation defined in its very own coordinate system (the source) to the coordinate system of the representation of the instance by using a MappingOrigin. Also, a MappingTarget may be used to apply a uniform scale factor (as it for example is available for IfcCartesianTransformationOperator3DnonUniform). Usually the list contains only one representation map.
	    /// </summary>
	    /// IFC4 Attribute item6: OPTIONAL LIST [1:?] OF IfcRepresentationMap
	    public List<IfcRepresentationMap> RepresentationMaps
	    {
		    get {
			    if (_RepresentationMaps == null) {
				    _RepresentationMaps = new List<IfcRepresentationMap>();
			    }
			    return _RepresentationMaps;
		    }
		    set { _RepresentationMaps = value; }
	    }

        /// <summary>
        /// Property Tag of Class IfcTypeProduct. May contain any arbitary text that gives a tag reference for the identification of the element type in that is relates. This element tag is independent from the element tag of the occurrence in PSET_ManufacturerOccurrence.Tag, as it is a different implementation.
        /// </summary>
        /// IFC4 Attribute item7: OPTIONAL IfcLabel
        public IfcLabel Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

	    /// <summary>
	    /// Property ReferencedBy of Class IfcTypeProduct.
	    /// 
	    /// Set [0:?] of IfcRelAssignsToProduct relationships, by which the type assigns constrains (e.g. schedule times, cost values, LCA impact values, approvals) to its product occurrences it identifies..
	    /// 
	    /// IfcTypeProduct in conjunction with IfcRelAssignsToProduct and IfcProduct form an aggregation tree.
	    /// 
	    /// Argument1: The process occurrences, which are typed by the IfcTypeProduct
	    /// Argument2:The IfcTypeProduct which the product specifies, assigns constrains to.
	    /// </summary>
	    public List<IfcRelAssignsToProduct> ReferencedBy 
	    {
		    // The inverse set is computed lazily. During an import it collects the
		    // IfcRelAssignsToProduct entities whose RelatingProduct is this type. Outside an
		    // import it starts empty. The first result is cached.
		    get
		    {
			    if (_ReferencedBy == null) {
				    if (RalriRexRoot.ImportingStepFile) {
					    _ReferencedBy = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssignsToProduct>(this, "RelatingProduct");
				    }
				    else {
					    _ReferencedBy = new List<IfcRelAssignsToProduct>();
				    }
			    }
			    return _ReferencedBy;
		    }

		    set { _ReferencedBy = value; }
	    }

	    /// <summary>
	    /// Only RepresentationMaps and Tag are stored for this class. ReferencedBy is derived from
	    /// the relationships and is not part of its attribute list.
	    /// </summary>
	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    // The representation maps are references to other entities, read as a list in file
		    // order. The getter turns a null result into an empty list.
		    _RepresentationMaps = ifcFile.GetSetOfReferenceItems<IfcRepresentationMap>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _Tag = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            // The raw field is written, so maps that were never read or set go out as null rather
            // than as an empty list.
            ifcFile.RepresentSetOf<IfcRepresentationMap>(_RepresentationMaps, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_Tag, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
