/*
 * Reference to a document, adding a description and a link to the document information it points
 * at, plus the inverse list of document associations that name it. The two direct attributes are
 * parsed after the base attributes and written back in the same order; the association list is
 * resolved from the file being imported on first read, or created empty, and then cached.
 */
using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcDocumentReference : IfcExternalReference
    {
        protected IfcText _Description;
        public IfcText Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        
        protected IfcDocumentInformation _ReferencedDocument;
        public IfcDocumentInformation ReferencedDocument
        {
            get
            {
                return _ReferencedDocument;
            }
            set
            {
                _ReferencedDocument = value;
            }
        }

        protected List<IfcRelAssociatesDocument> _DocumentRefForObjects;
        public List<IfcRelAssociatesDocument> DocumentRefForObjects
        {
            get
            {
                if (_DocumentRefForObjects == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // Uses the same attribute name as IfcDocumentInformation's association
                        // list; what tells the two apart is the object passed with it.
                        _DocumentRefForObjects = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssociatesDocument>(this, "RelatingDocument");
                    }
                    else
                    {
                        _DocumentRefForObjects = new List<IfcRelAssociatesDocument>();
                    }
                }
                return _DocumentRefForObjects;
            }
            set
            {
                _DocumentRefForObjects = value;
            }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // This reference is the attribute that IfcDocumentInformation.HasDocumentReferences
            // resolves its inverse from.
            _ReferencedDocument = ifcFile.GetReferenceItem<IfcDocumentInformation>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Order must match the parse order: description first, then the referenced document.
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ReferencedDocument, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
