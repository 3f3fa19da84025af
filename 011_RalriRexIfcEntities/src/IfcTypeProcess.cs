using System;
using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcTypeProcess
    /// The IfcTypeProcess defines a generic type for processes.
    /// </summary>
    /// IFC4 Entity
    public abstract class IfcTypeProcess : IfcTypeObject
    {
        /// <summary>
        /// The user defined identifier provided to determine the type.
        /// </summary>
        /// IFC4 Attribute item7: OPTIONAL IfcIdentifier
        protected IfcIdentifier _Identification = null;
        /// <summary>
        /// A more detailed description of the role of the process type. These might be notes supplied by the design department concerning the process type.
        /// </summary>
        /// IFC4 Attribute item8: OPTIONAL IfcText
        protected IfcText _LongDescription = null;
        /// <summary>
        /// May contain either the process type for which this process is specific, or any arbitrary text.
        /// </summary>
        /// IFC4 Attribute item0: OPTIONAL IfcLabel
        protected IfcLabel _ProcessType = null;
        /// <summary>
        /// Set [0:?] of IfcRelAssignsToProcess relationships, by which the type assigns product and control types to the process it identifies.
        /// IfcTypeProcess in conjunction with IfcRelAssignsToProcess and IfcProduct acts in the same manner as IfcTypeProduct, but performs the function of a group rather than a product.
        /// <remarks>
        /// Argument1: The process occurrences, which are typed by the IfcTypeProcess
        /// Argument2: The IfcTypeProcess assigned to a set of process occurrences (defines a set of IfcObjectDefinition)
        /// </remarks>
        /// </summary>
        protected List<IfcRelAssignsToProcess> _OperatesOn = null;

        /// <summary>
        /// Property Identification of Class IfcTypeProcess. The user defined identifier provided to determine the type.
        /// </summary>
        /// IFC4 Attribute item7: OPTIONAL IfcIdentifier
        public IfcIdentifier Identification
        {
            get { return _Identification; }
            set { _Identification = value; }
        }

        /// <summary>
        /// Property LongDescription of Class IfcTypeProcess. A more detailed description of the role of the process type. These might be notes supplied by the design department concerning the process type.
        /// </summary>
        /// IFC4 Attribute item8: OPTIONAL IfcText
        public IfcText LongDescription
        {
            get { return _LongDescription; }
            set { _LongDescription = value; }
        }

        /// <summary>
        /// Property ProcessType of Class IfcTypeProcess. May contain either the process type for which this process is specific, or any arbitrary text.
        /// </summary>
        /// IFC4 Attribute item0: OPTIONAL IfcLabel
        public IfcLabel ProcessType
        {
            get { return _ProcessType; }
            set { _ProcessType = value; }
        }

	    /// <summary>
	    /// Property OperatesOn of Class IfcTypeProcess.
	    /// 
	    /// Set [0:?] of IfcRelAssignsToProcess relationships, by which the type assigns product and control types to the process it identifies.
	    /// 
	    /// IfcTypeProcess in conjunction with IfcRelAssignsToProcess and IfcProduct acts in the same manner as IfcTypeProduct, but performs the function of a group rather than a product.
	    /// 
	    /// Argument1: The process occurrences, which are typed by the IfcTypeProcess
	    /// Argument2: The IfcTypeProcess assigned to a set of process occurrences (defines a set of IfcObjectDefinition)
	    /// </summary>
        public List<IfcRelAssignsToProcess> OperatesOn 
        {
	        // The inverse set is computed lazily. During an import it gathers the
	        // IfcRelAssignsToProcess entities whose RelatingProcess is this type; at any other
	        // time it starts empty. After that it is cached until it is replaced.
	        get
	        {
		        if (_OperatesOn == null) {
			        if (RalriRexRoot.ImportingStepFile) {
				        _OperatesOn = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssignsToProcess>(this, "RelatingProcess");
			        }
			        else {
				        _OperatesOn = new List<IfcRelAssignsToProcess>();
			        }
		        }
		        return _OperatesOn;
	        }

	        set { _OperatesOn = value; }
        }

	    /// <summary>
	    /// An abstract class: only subtypes are instantiated, and they call this method through
	    /// base after their own reset.
	    /// </summary>
	    public override void ParceStepRepresentation(IfcStepFile ifcFile)
	    {
		    _AttributeNo = 1;
		    base.ParceStepRepresentation(ifcFile);

		    // Identification, LongDescription and ProcessType follow the inherited attributes, in
		    // this order. All three are optional and stay null when absent.
		    _Identification = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _LongDescription = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
		    _ProcessType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// OperatesOn is an inverse set. It is derived from the relationships that point here and
        /// is deliberately not written.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Identification, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_LongDescription, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_ProcessType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
