/*
 * Base for representation items. It carries no STEP attributes of its own, only two back-reference
 * lists built lazily on first read. ParceStepRepresentation only sets the shared attribute counter
 * to 1, and GenerateStepRepresentation writes nothing. A subclass that calls
 * base.ParceStepRepresentation first therefore reads its own attributes starting at slot 1.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcRepresentationItem is an abstract supertype that is
    /// used for geometrical representations in three
    /// dimensions,  in two dimensions or topological
    /// representations. It is related to an IfcRepresentation.
    /// </summary>
    public abstract class IfcRepresentationItem : RalriRexBaseObject
    {
        /// <summary>
        /// Layer assignments that name this item; they are filled on first read, not by parsing.
        /// </summary>
        protected List<IfcPresentationLayerAssignment> _LayerAssignment;
        public List<IfcPresentationLayerAssignment> LayerAssignment
        {
            get
            {
                // Cached once created. A first read outside an import leaves an empty list that
                // stays unless the setter replaces it.
                if (_LayerAssignment == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _LayerAssignment = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcPresentationLayerAssignment>(this, "AssignedItems");
                    }
                    else
                    {
                        _LayerAssignment = new List<IfcPresentationLayerAssignment>();
                    }
                }
                return _LayerAssignment;
            }
            set
            {
                _LayerAssignment = value;
            }
        }
        protected List<IfcStyledItem> _StyledByItem;
        public List<IfcStyledItem> StyledByItem
        {
            get
            {
                if (_StyledByItem == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // The attribute name Item ties this list to IfcStyledItem instances whose
                        // Item refers to this object.
                        _StyledByItem = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcStyledItem>(this, "Item");
                    }
                    else
                    {
                        _StyledByItem = new List<IfcStyledItem>();
                    }
                }
                return _StyledByItem;
            }
            set
            {
                _StyledByItem = value;
            }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Resetting the counter is the only step, so subclasses continue from attribute 1.
            _AttributeNo = 1; //follows post increment
        }
        /// <summary>
        /// Writes nothing and leaves _AttributeNo unchanged.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
        }
    }
}
