/*
 * Pairs a placement with the representation it maps, stored as STEP attributes 1 and 2, and lazily
 * exposes the shape aspects and mapped items that refer back to it. Parsing reads MappingOrigin as
 * a select value and MappedRepresentation as a reference, and generation writes them in the same
 * order. MappedRepresentation is the attribute name that IfcRepresentation.RepresentationMap
 * passes when its inverse list is built during an import.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcRepresentationMap defines a result of applying a
    /// mapping operator to an IfcRepresentation.
    /// To correctly interpret the use of the representation
    /// map, the mapping target has to be defined
    /// (IfcMappedItem).
    /// The means for mapping are defined by the attributes
    /// of supertype: IfcRepresentation
    /// </summary>
    public class IfcRepresentationMap : RalriRexBaseObject
    {
        /// <summary>
        /// A select type, so it is parsed with GetSelectItem rather than as a reference to one
        /// entity type.
        /// </summary>
        protected IfcAxis2Placement _MappingOrigin;
        public IfcAxis2Placement MappingOrigin
        {
            get
            {
                return _MappingOrigin;
            }
            set
            {
                _MappingOrigin = value;
            }
        }
        /// <summary>
        /// Attribute 2, a plain reference.
        /// </summary>
        protected IfcRepresentation _MappedRepresentation;
        public IfcRepresentation MappedRepresentation
        {
            get
            {
                return _MappedRepresentation;
            }
            set
            {
                _MappedRepresentation = value;
            }
        }
        protected List<IfcShapeAspect> _HasShapeAspects;
        public List<IfcShapeAspect> HasShapeAspects
        {
            get
            {
                // Built on the first read only. During an import it comes from the import file;
                // otherwise it starts empty and stays empty unless filled or replaced.
                if (_HasShapeAspects == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // Passes PartOfProductDefinitionShape, the IfcShapeAspect attribute that
                        // this list follows back.
                        _HasShapeAspects = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcShapeAspect>(this, "PartOfProductDefinitionShape");
                    }
                    else
                    {
                        _HasShapeAspects = new List<IfcShapeAspect>();
                    }
                }
                return _HasShapeAspects;
            }
            set
            {
                _HasShapeAspects = value;
            }
        }
        protected List<IfcMappedItem> _MapUsage;
        public List<IfcMappedItem> MapUsage
        {
            get
            {
                if (_MapUsage == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // MappingSource is the IfcMappedItem attribute that this list follows
                        // back.
                        _MapUsage = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcMappedItem>(this, "MappingSource");
                    }
                    else
                    {
                        _MapUsage = new List<IfcMappedItem>();
                    }
                }
                return _MapUsage;
            }
            set
            {
                _MapUsage = value;
            }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // There is no base call, so numbering starts here: the origin is slot 1 and the
            // representation is slot 2.
            _AttributeNo = 1; //follows post increment
            _MappingOrigin = ifcFile.GetSelectItem<IfcAxis2Placement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _MappedRepresentation = ifcFile.GetReferenceItem<IfcRepresentation>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Only the two forward attributes are written; the inverse lists are not.
            ifcFile.RepresentAttribute(_MappingOrigin, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_MappedRepresentation, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

}
