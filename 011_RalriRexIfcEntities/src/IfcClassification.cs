/*
 * Maps the CLASSIFICATION STEP entity onto typed fields. Parsing reads seven attributes in a fixed
 * order after those of the base type, and generation writes the same seven in the same order, both
 * advancing the shared attribute counter. Two further lists are not stored on the STEP line at
 * all: they are created lazily on first read, built by the importing STEP file while an import is
 * running and otherwise left empty. Parse and generate must stay in the same order, since each
 * value is matched to its STEP position only by the counter.
 */
using System;
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// SPF: CLASSIFICATION \ COMPLEX, EXTENDED : Classification
    /// <para />A classification scheme (e.g. BS 3527) that may be used to classify products. The classification may be hierarchical.
    /// </summary>
    public class IfcClassification : IfcExternalInformation
    {
        #region Attributes
        #region Declarations
        /// <summary>
        /// Source through ReferenceTokens are the seven positional STEP attributes, in the order
        /// they are read and written.
        /// </summary>
        protected IfcLabel _Source;
        protected IfcLabel _Edition;
        protected IfcDate _EditionDate;
        protected IfcLabel _Name;
        protected IfcText _Description;
        protected IfcURIReference _Location;
        protected List<IfcIdentifier> _ReferenceTokens;
        /// <summary>
        /// This list and the next are never read from or written to the STEP line; they are filled
        /// only through their property getters.
        /// </summary>
        protected List<IfcRelAssociatesClassification> _ClassificationForObjects;
        protected List<IfcClassificationReference> _HasReferences;
        #endregion Declarations
        #region Definitions
        /// <summary>
        /// Name of the originator of the classification.
        /// </summary>
        public IfcLabel Source { get => _Source; set => _Source = value; }
        /// <summary>
        /// Editor / Version of the classification adopted.
        /// </summary>
        public IfcLabel Edition { get => _Edition; set => _Edition = value; }
        /// <summary>
        /// Date of the last amendment to the IfcClassification.
        /// </summary>
        public IfcDate EditionDate { get => _EditionDate; set => _EditionDate = value; }
        /// <summary>
        /// Name of the IfcClassification.
        /// </summary>
        public IfcLabel Name { get => _Name; set => _Name = value; }
        public IfcText Description { get => _Description; set => _Description = value; }
        public IfcURIReference Location { get => _Location; set => _Location = value; }
        /// <summary>
        /// Tokens used to parse references into this classification.
        /// </summary>
        public List<IfcIdentifier> ReferenceTokens { get => _ReferenceTokens = _ReferenceTokens ?? new(); set => _ReferenceTokens = value; }
        /// <summary>
        /// On first read, while a STEP import is active, the import file builds the list from this
        /// object and the attribute name "RelatingClassification"; otherwise an empty list is used.
        /// The result is stored in the field, so later reads return the same list.
        /// </summary>
        public List<IfcRelAssociatesClassification> ClassificationForObjects { get => _ClassificationForObjects = _ClassificationForObjects ?? (RalriRexRoot.ImportingStepFile ? RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssociatesClassification>(this, "RelatingClassification") : new()); set => _ClassificationForObjects = value; }
        /// <summary>
        /// Built like ClassificationForObjects, but keyed on the "ReferencedSource" attribute.
        /// </summary>
        public List<IfcClassificationReference> HasReferences { get => _HasReferences = _HasReferences ?? (RalriRexRoot.ImportingStepFile ? RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcClassificationReference>(this, "ReferencedSource") : new()); set => _HasReferences = value; }
        #endregion Definitions
        #endregion Attributes

        #region StepRepresentation
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Counting from 1 before the base call lets the base type consume the leading
            // attributes; if it takes n of them, Source lands at position n+1.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Source = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Edition = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _EditionDate = ifcFile.GetTypedItem<IfcDate>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Location = ifcFile.GetTypedItem<IfcURIReference>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The final attribute is read as a list rather than a single value.
            _ReferenceTokens = ifcFile.GetSetOfTypedItems<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The base call leaves the counter after its own attributes, so these writes continue
            // from there; reordering them would put values in the wrong STEP positions.
            ifcFile.RepresentAttribute(_Source, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Edition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_EditionDate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Location, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentSetOf(_ReferenceTokens, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion StepRepresentation
    }
}
