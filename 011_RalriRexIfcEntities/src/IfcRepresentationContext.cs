using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcRepresentationContext defines the type and context for a
    /// product representation that has contextdependent
    /// shape  representation. Examples of such context
    /// dependent shape representations include an
    /// annotated layout plan, a body view diagram, a solid
    /// model design or a 2D drafting representation.
    /// The context defined by IfcRepresentationContext is
    /// assigned to an IfcRepresentation
    /// The actual subtypes of  IfcRepresentationContext,
    /// such as IfcGeometricRepresentationContext  or
    /// IfcGeometricRepresentationSubContext  is used for
    /// shape representations.
    /// </summary>
    public abstract class IfcRepresentationContext : RalriRexBaseObject
    {

        /// <summary>
        /// First attribute of the record.
        /// </summary>
        protected IfcLabel _ContextIdentifier;
        public IfcLabel ContextIdentifier
        {
            get
            {
                return _ContextIdentifier;
            }
            set
            {
                _ContextIdentifier = value;
            }
        }
        protected IfcLabel _ContextType;
        public IfcLabel ContextType
        {
            get
            {
                return _ContextType;
            }
            set
            {
                _ContextType = value;
            }
        }
        /// <summary>
        /// Inverse of IfcRepresentation.ContextOfItems; during import collected lazily from
        /// representations that name this context, otherwise an empty list.
        /// </summary>
        protected List<IfcRepresentation> _RepresentationsInContext;
        public List<IfcRepresentation> RepresentationsInContext
        {
            get
            {
                if (_RepresentationsInContext == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _RepresentationsInContext = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRepresentation>(this, "ContextOfItems");
                    }
                    else
                    {
                        _RepresentationsInContext = new List<IfcRepresentation>();
                    }
                }
                return _RepresentationsInContext;
            }
            set
            {
                _RepresentationsInContext = value;
            }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // No base call; identifier is position 1 and type position 2, and subclasses continue
            // from 3.
            _AttributeNo = 1; //follows post increment
            _ContextIdentifier = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ContextType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// _AttributeNo is not reset here; subclasses call this first and continue numbering after
        /// it.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            ifcFile.RepresentAttribute(_ContextIdentifier, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ContextType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

}
