using System;
using System.Collections.Generic;
using System.Reflection;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcTypeObject
    /// IfcTypeObject defines a type of object by specifying the set of shared attributes.
    /// A type shall be defined by using the predefined type enumeration or, if EXPRESS algorithms are used, either by assigning a EXPRESS function which derives the type based on attribute values or by using an instantiable subtype.
    /// </summary>
    /// IFC4 Entity
    public class IfcTypeObject : IfcObjectDefinition
    {
        /// <summary>
        /// If applicable, a characterizing term by which type occurrences (instances of objectified relationship assigning to this assigned type) are commonly referred to, as it is for example used in catalogue titles.
        /// </summary>
        /// IFC4 Attribute item5: OPTIONAL IfcIdentifier
        protected IfcIdentifier _ApplicableOccurrence = null;

        /// <summary>
        /// Pointer to the IfcPropertySetDefinition which the respective type object carries. The IfcRelDefinesByType is used as the pointer relationship.
        /// </summary>
        /// IFC4 Attribute item6: OPTIONAL SET OF IfcPropertySetDefinition INVERSE /IfcPropertySetDefinition.DefinesType 
        protected List<IfcPropertySetDefinition> _HasPropertySets = null;

        /// <summary>
        /// Set [0:?] of IfcRelDefinesByType relationships, by which the IfcTypeObject assigns material properties to element occurrences, it is defined by.
        /// 
        /// Argument1: The element occurrences, which are typed by the IfcTypeObject
        /// Argument2: The IfcTypeObject assigned to a set of element occurrences (defines a set of IfcObjectDefinition)
        /// </summary>
        /// IFC4 Attribute 0 attribute 3: SET OF IfcRelDefinesByType INVERSE /IfcRelDefinesByType.RelatingType 
        protected List<IfcRelDefinesByType> _Types = null;

        /// <summary>
        /// Property ApplicableOccurrence of Class IfcTypeObject. If applicable, a characterizing term by which type occurrences (instances of objectified relationship assigning to this assigned type) are commonly referred to, as it is for example used in catalogue titles.
        /// </summary>
        /// IFC4 Attribute item5: OPTIONAL IfcIdentifier
        public IfcIdentifier ApplicableOccurrence
        {
            get { return _ApplicableOccurrence; }
            set { _ApplicableOccurrence = value; }
        }

        /// <summary>
        /// Property HasPropertySets of Class IfcTypeObject. Pointer to the IfcPropertySetDefinition which the respective type object carries. The IfcRelDefinesByType is used as the pointer relationship.
        /// </summary>
        /// IFC4 Attribute item6: OPTIONAL SET OF IfcPropertySetDefinition INVERSE /IfcPropertySetDefinition.DefinesType 
        public List<IfcPropertySetDefinition> HasPropertySets
        {
            get {
                if (_HasPropertySets == null) {
                    _HasPropertySets = new List<IfcPropertySetDefinition>();
                }
                return _HasPropertySets; 
            }
            set { _HasPropertySets = value; }
        }

	    /// <summary>
	    /// Property Types of Class IfcTypeObject.
	    /// 
	    /// Set [0:?] of IfcRelDefinesByType relationships, by which the IfcTypeObject assigns material properties to element occurrences, it is defined by.
	    /// 
	    /// Argument1: The element occurrences, which are typed by the IfcTypeObject
	    /// Argument2: The IfcTypeObject assigned to a set of element occurrences (defines a set of IfcObjectDefinition)
	    /// </summary>
	    /// IFC4 Attribute 0 attribute 3: SET OF IfcRelDefinesByType INVERSE /IfcRelDefinesByType.RelatingType 
        public List<IfcRelDefinesByType> Types 
        {
	        // The inverse set is built on first access. It is looked up in the file being imported
	        // only while an import is in progress; otherwise an empty list is created. The result
	        // is cached, so a first access during import fixes its contents.
	        get
	        {
		        if (_Types == null) {
			        if (RalriRexRoot.ImportingStepFile) {
                        // Collects every IfcRelDefinesByType whose RelatingType attribute points
                        // at this object.
                        _Types = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelDefinesByType>(this, "RelatingType");
			        }
			        else {
				        _Types = new List<IfcRelDefinesByType>();
			        }
		        }
		        return _Types;
	        }

	        set { _Types = value; }
        }

	    /// <summary>
	    /// Only ApplicableOccurrence and HasPropertySets are stored in the file. Types is an
	    /// inverse set and is never parsed or written.
	    /// </summary>
	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    _ApplicableOccurrence = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    // HasPropertySets holds references to other entities and may be absent. The getter
		    // turns a null result into an empty list.
		    _HasPropertySets = ifcFile.GetSetOfReferenceItems<IfcPropertySetDefinition>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_ApplicableOccurrence, _StepId, _AttributeNo++, ref _StepRepresentation);
            // Passes the raw field, which stays null if the set was never read or touched.
            ifcFile.RepresentSetOf<IfcPropertySetDefinition>(_HasPropertySets, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
