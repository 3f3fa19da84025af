using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CLASSIFICATIONREFERENCE \ COMPLEX, EXTENDED : Classification Reference
    /// <para />Subgroup of a classification (belonging to a library), that may be referenced many times to classify individual products. Several levels of classification references may be utilized by using IfcExternalReferenceRelationship (e.g. to represent hierarchies).
    /// </summary>
    public class IfcClassificationReference : IfcExternalReference
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// A select that may refer either to an IfcClassification or to another
        /// IfcClassificationReference, which allows nested references.
        /// </summary>
        protected IfcClassificationReferenceSelect _ReferencedSource;
        protected IfcText _Description;
        protected IfcIdentifier _Sort;
        /// <summary>
        /// Inverse lists, derived from other entities and not stored in this entity's record.
        /// </summary>
        protected List<IfcRelAssociatesClassification> _ClassificationRefForObjects;
        protected List<IfcClassificationReference> _HasReferences;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Either a direct reference to a classification or a reference to the IfcClassificationReference, which contains the externally managed resource reference.
        /// </summary>
        public IfcClassificationReferenceSelect ReferencedSource { get => _ReferencedSource; set => _ReferencedSource = value; }
        /// <summary>
        /// Description by the source entity.
        /// </summary>
        public IfcText Description { get => _Description; set => _Description = value; }
        /// <summary>
        /// Sort key, e.g. according to the printed representation.
        /// </summary>
        public IfcIdentifier Sort { get => _Sort; set => _Sort = value; }
        /// <summary>
        /// While importing, gathers the IfcRelAssociatesClassification entities whose
        /// RelatingClassification is this reference. Otherwise starts empty. The first result is
        /// cached.
        /// </summary>
        public List<IfcRelAssociatesClassification> ClassificationRefForObjects { get => _ClassificationRefForObjects = _ClassificationRefForObjects ?? (RalriRexRoot.ImportingStepFile ? RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssociatesClassification>(this, "RelatingClassification") : new()); set => _ClassificationRefForObjects = value; }
        /// <summary>
        /// Collects child references whose ReferencedSource is this reference; this is what links
        /// hierarchy levels together. Cached after first access.
        /// </summary>
        public List<IfcClassificationReference> HasReferences { get => _HasReferences = _HasReferences ?? (RalriRexRoot.ImportingStepFile ? RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcClassificationReference>(this, "ReferencedSource") : new()); set => _HasReferences = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // GetSelectItem resolves the concrete entity type behind the select, and it is read
            // after the inherited external-reference attributes.
            _ReferencedSource = ifcFile.GetSelectItem<IfcClassificationReferenceSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Sort = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written in the order parsed: ReferencedSource, Description, Sort. The inverse lists
            // are not written.
            ifcFile.RepresentAttribute(_ReferencedSource, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Sort, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion StepRepresentation
    }
}
