/*
 * Holds a representation's context, identifier, type and item list, which map to STEP attributes 1
 * to 4 in that order, plus three lists of entities that refer back to it. ParceStepRepresentation
 * fills the forward attributes and GenerateStepRepresentation writes them in the same order. The
 * back-reference lists are never parsed or written here. They are built lazily on first read: from
 * the import file while a STEP import is running, or as empty lists otherwise. A subclass that
 * parses this base first continues from slot 5.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcRepresentation is an abstract supertype that may be used to
    /// define alternative representations of a product.
    /// A variety of mechanisms are provided to link an
    /// IfcRepresentation to an IfcProduct.
    /// </summary>
    public abstract class IfcRepresentation : RalriRexBaseObject
    {
        protected IfcRepresentationContext _ContextOfItems;
        public IfcRepresentationContext ContextOfItems
        {
            get
            {
                return _ContextOfItems;
            }
            set 
            {
                _ContextOfItems = value; 
            }
        }

        protected IfcLabel _RepresentationIdentifier;
        public IfcLabel RepresentationIdentifier
        {
            get
            {
                return _RepresentationIdentifier;
            }
            set
            {
                _RepresentationIdentifier = value;
            }
        }
        protected IfcLabel _RepresentationType;
        public IfcLabel RepresentationType
        {
            get
            {
                return _RepresentationType;
            }
            set
            {
                _RepresentationType = value;
            }
        }
        /// <summary>
        /// Forward list read from attribute 4. The getter returns an empty list instead of null
        /// when nothing was parsed or assigned.
        /// </summary>
        protected List<IfcRepresentationItem> _Items;
        public List<IfcRepresentationItem> Items
        {
            get
            {
                if (_Items == null)
                {
                    _Items = new List<IfcRepresentationItem>();
                }
                return _Items;
            }
            set
            {
                _Items = value;
            }
        }
        /// <summary>
        /// Back-reference list; GenerateStepRepresentation does not write it.
        /// </summary>
        protected List<IfcRepresentationMap> _RepresentationMap;
        public List<IfcRepresentationMap> RepresentationMap
        {
            get
            {
                // The list is cached after the first read. If that read happens outside an import,
                // the empty list stays even if an import starts later.
                if (_RepresentationMap == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // The name passed matches IfcRepresentationMap.MappedRepresentation, which
                        // ties this list to the maps that refer to this representation.
                        _RepresentationMap = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRepresentationMap>(this, "MappedRepresentation");
                    }
                    else
                    {
                        _RepresentationMap = new List<IfcRepresentationMap>();
                    }
                }
                return _RepresentationMap;
            }
            set
            {
                _RepresentationMap = value;
            }
        }
        protected List<IfcPresentationLayerAssignment> _LayerAssignments;
        public List<IfcPresentationLayerAssignment> LayerAssignments
        {
            get
            {
                if (_LayerAssignments == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // IfcRepresentationItem passes the same name, AssignedItems, for its layer
                        // list. Both kinds of object are therefore looked up through the same
                        // attribute of IfcPresentationLayerAssignment.
                        _LayerAssignments = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcPresentationLayerAssignment>(this, "AssignedItems");
                    }
                    else
                    {
                        _LayerAssignments = new List<IfcPresentationLayerAssignment>();
                    }
                }
                return _LayerAssignments;
            }
            set
            {
                _LayerAssignments = value;
            }
        }
        protected List<IfcProductRepresentation> _OfProductRepresentation;
        public List<IfcProductRepresentation> OfProductRepresentation
        {
            get
            {
                if (_OfProductRepresentation == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _OfProductRepresentation = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcProductRepresentation>(this, "Representations");
                    }
                    else
                    {
                        _OfProductRepresentation = new List<IfcProductRepresentation>();
                    }
                }
                return _OfProductRepresentation;
            }
            set
            {
                _OfProductRepresentation = value;
            }
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // There is no base call, so this type starts the attribute sequence itself.
            // ContextOfItems is slot 1 and Items is slot 4, which leaves _AttributeNo at 5.
            _AttributeNo = 1; //follows post increment
            _ContextOfItems = ifcFile.GetReferenceItem<IfcRepresentationContext>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RepresentationIdentifier = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RepresentationType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Reads a set of references; the Items getter replaces a null result with an empty
            // list.
            _Items = ifcFile.GetSetOfReferenceItems<IfcRepresentationItem>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Unlike parsing, this method does not set the counter, so slots are numbered from the
            // value _AttributeNo already holds.
            ifcFile.RepresentAttribute(_ContextOfItems, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RepresentationIdentifier, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RepresentationType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The field is passed rather than the Items getter, so a list that was never filled is
            // handed over as null.
            ifcFile.RepresentSetOf<IfcRepresentationItem>(_Items, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }

}
