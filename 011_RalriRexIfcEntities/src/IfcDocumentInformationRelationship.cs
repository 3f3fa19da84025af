/*
 * Links one relating document to a list of related documents with an optional relationship label.
 * Parsing reads the single reference, the reference set and the label in that order after the base
 * attributes, and generation writes them back in the same order; the document entity's IsPointer
 * and IsPointedTo lists are the inverses of the first two attributes.
 */
using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcDocumentInformationRelationship : IfcResourceLevelRelationship
    {
        protected IfcDocumentInformation _RelatingDocument;
        public IfcDocumentInformation RelatingDocument
        {
            get
            {
                return _RelatingDocument;
            }
            set
            {
                _RelatingDocument = value;
            }
        }

        protected List<IfcDocumentInformation> _RelatedDocuments;
        public List<IfcDocumentInformation> RelatedDocuments
        {
            get
            {
                // Unlike the inverse lists elsewhere, this is a direct attribute, so the getter
                // only swaps a null for an empty list and never consults an import.
                if (_RelatedDocuments == null)
                {
                    _RelatedDocuments = new List<IfcDocumentInformation>();
                }
                return _RelatedDocuments;
            }
            set
            {
                _RelatedDocuments = value;
            }
        }
        
        protected IfcLabel _RelationshipType;
        public IfcLabel RelationshipType
        {
            get
            {
                return _RelationshipType;
            }
            set
            {
                _RelationshipType = value;
            }
        }
        
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _RelatingDocument = ifcFile.GetReferenceItem<IfcDocumentInformation>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The set reader assigns the field directly, replacing any list the getter created
            // before parsing.
            _RelatedDocuments = ifcFile.GetSetOfReferenceItems<IfcDocumentInformation>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelationshipType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_RelatingDocument, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // Passes the field, not the property, so the getter's empty-list default does not
            // apply when writing.
            ifcFile.RepresentSetOf<IfcDocumentInformation>(_RelatedDocuments, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_RelationshipType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
