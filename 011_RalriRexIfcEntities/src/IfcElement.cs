/*
 * Base for building elements: it holds a Tag and twelve lists of relationship objects gathered
 * from other entities. Only Tag is exchanged by the parse and generate methods here; the lists
 * stay out of the element's own record. Each list getter builds its list on first read and caches
 * it in the backing field. During an import, signalled by RalriRexRoot.ImportingStepFile, the list
 * is gathered from RalriRexRoot.ImportStepFile; otherwise it starts empty. Subclasses add their
 * attributes after Tag using the shared _AttributeNo counter.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcElement : IfcProduct
    {
        #region Attributes

        /// <summary>
        /// The only attribute of this class that the exchange methods read and write.
        /// </summary>
        public IfcIdentifier Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        /// <summary>
        /// Built on first read during an import from IfcRelFillsElement objects, matched on their
        /// RelatedBuildingElement attribute against this element; outside an import a fresh empty
        /// list is made. Either way the list is cached, so later reads return the same list even
        /// after the import ends.
        /// </summary>
        public List<IfcRelFillsElement> FillsVoids
        {
            get
            {
                // The null check makes the lookup run only once; assigning null through the setter
                // makes the next read build the list again.
                if (_FillsVoids == null)
                {
                    // The choice is made at the first read: a read outside an import caches an
                    // empty list that a later import will not replace.
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // Passes this element and the relationship attribute name; every list
                        // getter below repeats this pattern with only the relationship type and
                        // the name changed.
                        _FillsVoids = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelFillsElement>(this, "RelatedBuildingElement");
                    }
                    else
                    {
                        _FillsVoids = new List<IfcRelFillsElement>();
                    }
                }
                return _FillsVoids;
            }
            set { _FillsVoids = value; }
        }
        /// <summary>
        /// Same IfcRelConnectsElements type as ConnectedFrom but matched on RelatingElement, so a
        /// relationship from A to B shows up in A's ConnectedTo and, through RelatedElement, in B's
        /// ConnectedFrom.
        /// </summary>
        public List<IfcRelConnectsElements> ConnectedTo
        {
            get
            {
                if (_ConnectedTo == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _ConnectedTo = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelConnectsElements>(this, "RelatingElement");
                    }
                    else
                    {
                        _ConnectedTo = new List<IfcRelConnectsElements>();
                    }
                }
                return _ConnectedTo;
            }
            set { _ConnectedTo = value; }
        }
        /// <summary>
        /// Matched on RelatedElement; InterferesElements uses RelatingElement over the same
        /// relationship type, so one interference appears on both elements from opposite sides.
        /// </summary>
        public List<IfcRelInterferesElements> IsInterferedByElements
        {
            get
            {
                if (_IsInterferedByElements == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _IsInterferedByElements = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelInterferesElements>(this, "RelatedElement");
                    }
                    else
                    {
                        _IsInterferedByElements = new List<IfcRelInterferesElements>();
                    }
                }
                return _IsInterferedByElements;
            }
            set { _IsInterferedByElements = value; }
        }
        /// <summary>
        /// The relating-side counterpart of IsInterferedByElements, built and cached the same way.
        /// </summary>
        public List<IfcRelInterferesElements> InterferesElements
        {
            get
            {
                if (_InterferesElements == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _InterferesElements = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelInterferesElements>(this, "RelatingElement");
                    }
                    else
                    {
                        _InterferesElements = new List<IfcRelInterferesElements>();
                    }
                }
                return _InterferesElements;
            }
            set { _InterferesElements = value; }
        }
        /// <summary>
        /// Matched on RelatingElement of IfcRelProjectsElement.
        /// </summary>
        public List<IfcRelProjectsElement> HasProjections
        {
            get
            {
                if (_HasProjections == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _HasProjections = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelProjectsElement>(this, "RelatingElement");
                    }
                    else
                    {
                        _HasProjections = new List<IfcRelProjectsElement>();
                    }
                }
                return _HasProjections;
            }
            set { _HasProjections = value; }
        }
        /// <summary>
        /// Uses the name RelatedElements, as ContainedInStructure does; the two differ only in the
        /// relationship type searched.
        /// </summary>
        public List<IfcRelReferencedInSpatialStructure> ReferencedInStructures
        {
            get
            {
                if (_ReferencedInStructures == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _ReferencedInStructures = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelReferencedInSpatialStructure>(this, "RelatedElements");
                    }
                    else
                    {
                        _ReferencedInStructures = new List<IfcRelReferencedInSpatialStructure>();
                    }
                }
                return _ReferencedInStructures;
            }
            set { _ReferencedInStructures = value; }
        }
        /// <summary>
        /// Matched on RelatingBuildingElement, the same name HasCoverings uses with
        /// IfcRelCoversBldgElements.
        /// </summary>
        public List<IfcRelVoidsElement> HasOpenings
        {
            get
            {
                if (_HasOpenings == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _HasOpenings = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelVoidsElement>(this, "RelatingBuildingElement");
                    }
                    else
                    {
                        _HasOpenings = new List<IfcRelVoidsElement>();
                    }
                }
                return _HasOpenings;
            }
            set { _HasOpenings = value; }
        }
        /// <summary>
        /// Matched on RealizingElements of IfcRelConnectsWithRealizingElements.
        /// </summary>
        public List<IfcRelConnectsWithRealizingElements> IsConnectionRealization
        {
            get
            {
                if (_IsConnectionRealization == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _IsConnectionRealization = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelConnectsWithRealizingElements>(this, "RealizingElements");
                    }
                    else
                    {
                        _IsConnectionRealization = new List<IfcRelConnectsWithRealizingElements>();
                    }
                }
                return _IsConnectionRealization;
            }
            set { _IsConnectionRealization = value; }
        }
        /// <summary>
        /// Uses RelatedBuildingElement, as FillsVoids does, but over IfcRelSpaceBoundary.
        /// </summary>
        public List<IfcRelSpaceBoundary> ProvidesBoundaries
        {
            get
            {
                if (_ProvidesBoundaries == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _ProvidesBoundaries = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelSpaceBoundary>(this, "RelatedBuildingElement");
                    }
                    else
                    {
                        _ProvidesBoundaries = new List<IfcRelSpaceBoundary>();
                    }
                }
                return _ProvidesBoundaries;
            }
            set { _ProvidesBoundaries = value; }
        }
        /// <summary>
        /// The related-side counterpart of ConnectedTo over IfcRelConnectsElements.
        /// </summary>
        public List<IfcRelConnectsElements> ConnectedFrom
        {
            get
            {
                if (_ConnectedFrom == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _ConnectedFrom = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelConnectsElements>(this, "RelatedElement");
                    }
                    else
                    {
                        _ConnectedFrom = new List<IfcRelConnectsElements>();
                    }
                }
                return _ConnectedFrom;
            }
            set { _ConnectedFrom = value; }
        }
        /// <summary>
        /// Same attribute name as ReferencedInStructures, searched over
        /// IfcRelContainedInSpatialStructure instead.
        /// </summary>
        public List<IfcRelContainedInSpatialStructure> ContainedInStructure
        {
            get
            {
                if (_ContainedInStructure == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _ContainedInStructure = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelContainedInSpatialStructure>(this, "RelatedElements");
                    }
                    else
                    {
                        _ContainedInStructure = new List<IfcRelContainedInSpatialStructure>();
                    }
                }
                return _ContainedInStructure;
            }
            set { _ContainedInStructure = value; }
        }
        /// <summary>
        /// Matched on RelatingBuildingElement of IfcRelCoversBldgElements.
        /// </summary>
        public List<IfcRelCoversBldgElements> HasCoverings
        {
            get
            {
                if (_HasCoverings == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _HasCoverings = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelCoversBldgElements>(this, "RelatingBuildingElement");
                    }
                    else
                    {
                        _HasCoverings = new List<IfcRelCoversBldgElements>();
                    }
                }
                return _HasCoverings;
            }
            set { _HasCoverings = value; }
        }

        /// <summary>
        /// The backing fields are protected, so subclasses can reach them without the lazy getters;
        /// a null list field means that list has not been built yet.
        /// </summary>
        protected IfcIdentifier _Tag;
        protected List<IfcRelFillsElement> _FillsVoids;
        protected List<IfcRelConnectsElements> _ConnectedTo;
        protected List<IfcRelInterferesElements> _IsInterferedByElements;
        protected List<IfcRelInterferesElements> _InterferesElements;
        protected List<IfcRelProjectsElement> _HasProjections;
        protected List<IfcRelReferencedInSpatialStructure> _ReferencedInStructures;
        protected List<IfcRelVoidsElement> _HasOpenings;
        protected List<IfcRelConnectsWithRealizingElements> _IsConnectionRealization;
        protected List<IfcRelSpaceBoundary> _ProvidesBoundaries;
        protected List<IfcRelConnectsElements> _ConnectedFrom;
        protected List<IfcRelContainedInSpatialStructure> _ContainedInStructure;
        protected List<IfcRelCoversBldgElements> _HasCoverings;

        #endregion
        #region Exchange Methods
        /// <summary>
        /// Resets _AttributeNo, lets IfcProduct and its ancestors read their attributes, then reads
        /// Tag at the next position; the relationship lists are not read here and are built later
        /// by their getters.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Tag = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        /// <summary>
        /// Writes only Tag after the inherited attributes; the relationship lists are left out of
        /// this record.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Tag, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
