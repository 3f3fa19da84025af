/*
 * Holds the descriptive record of a document: identifying labels, texts, owner and editors,
 * timestamps, validity dates, confidentiality and status, plus four inverse relationship lists.
 * Parsing reads the seventeen direct attributes in a fixed order after those of the base, and
 * generation writes them back in exactly that order through the shared attribute counter, so the
 * two methods must change together. The inverse lists are not parsed; each is built on first read
 * from the file being imported, keyed by the attribute on the other entity that points here, or
 * created empty outside an import, and then cached.
 */
using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcDocumentInformation : IfcExternalInformation
    {
        protected IfcIdentifier _Identification;
        public IfcIdentifier Identification
        {
            get
            {
                return _Identification;
            }
            set
            {
                _Identification = value;
            }
        }
        
        protected IfcLabel _Name;
        public IfcLabel Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        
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
        
        protected IfcURIReference _Location;
        public IfcURIReference Location
        {
            get
            {
                return _Location;
            }
            set
            {
                _Location = value;
            }
        }
        
        protected IfcText _Purpose;
        public IfcText Purpose
        {
            get
            {
                return _Purpose;
            }
            set
            {
                _Purpose = value;
            }
        }
        
        protected IfcText _IntendedUse;
        public IfcText IntendedUse
        {
            get
            {
                return _IntendedUse;
            }
            set
            {
                _IntendedUse = value;
            }
        }
        
        protected IfcText _Scope;
        public IfcText Scope
        {
            get
            {
                return _Scope;
            }
            set
            {
                _Scope = value;
            }
        }
        
        protected IfcLabel _Revision;
        public IfcLabel Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
            }
        }
        
        /// <summary>
        /// A select value, so it can hold any of the types the select admits rather than one fixed
        /// class; parsing uses the select reader for it.
        /// </summary>
        protected IfcActorSelect _DocumentOwner;
        public IfcActorSelect DocumentOwner
        {
            get
            {
                return _DocumentOwner;
            }
            set
            {
                _DocumentOwner = value;
            }
        }

        /// <summary>
        /// Editors may be several select values; the getter turns a null field into an empty list,
        /// so callers can add to it without a null check.
        /// </summary>
        protected List<IfcActorSelect> _Editors;
        public List<IfcActorSelect> Editors
        {
            get
            {
                if (_Editors == null)
                {
                    _Editors = new List<IfcActorSelect>();
                }
                return _Editors;
            }
            set
            {
                _Editors = value;
            }
        }
        
        /// <summary>
        /// Creation and last-revision times use the date-time type, while ValidFrom and ValidUntil
        /// below use the date-only type; the parser reads each with its own type argument.
        /// </summary>
        protected IfcDateTime _CreationTime;
        public IfcDateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                _CreationTime = value;
            }
        }
        
        protected IfcDateTime _LastRevisionTime;
        public IfcDateTime LastRevisionTime
        {
            get
            {
                return _LastRevisionTime;
            }
            set
            {
                _LastRevisionTime = value;
            }
        }
        
        protected IfcIdentifier _ElectronicFormat;
        public IfcIdentifier ElectronicFormat
        {
            get
            {
                return _ElectronicFormat;
            }
            set
            {
                _ElectronicFormat = value;
            }
        }
        
        protected IfcDate _ValidFrom;
        public IfcDate ValidFrom
        {
            get
            {
                return _ValidFrom;
            }
            set
            {
                _ValidFrom = value;
            }
        }
        
        protected IfcDate _ValidUntil;
        public IfcDate ValidUntil
        {
            get
            {
                return _ValidUntil;
            }
            set
            {
                _ValidUntil = value;
            }
        }
        
        /// <summary>
        /// Nullable, so a document may leave confidentiality unset; the same holds for Status
        /// below.
        /// </summary>
        protected IfcDocumentConfidentialityEnum? _Confidentiality;
        public IfcDocumentConfidentialityEnum? Confidentiality
        {
            get
            {
                return _Confidentiality;
            }
            set
            {
                _Confidentiality = value;
            }
        }
        
        protected IfcDocumentStatusEnum? _Status;
        public IfcDocumentStatusEnum? Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }
        
        protected List<IfcRelAssociatesDocument> _DocumentInfoForObjects;
        public List<IfcRelAssociatesDocument> DocumentInfoForObjects
        {
            get
            {
                if (_DocumentInfoForObjects == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // Resolved through IfcRelAssociatesDocument.RelatingDocument, the same
                        // attribute name IfcDocumentReference uses for its own association list;
                        // this object is passed along with the name, which is what distinguishes
                        // the two lookups.
                        _DocumentInfoForObjects = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssociatesDocument>(this, "RelatingDocument");
                    }
                    else
                    {
                        _DocumentInfoForObjects = new List<IfcRelAssociatesDocument>();
                    }
                }
                return _DocumentInfoForObjects;
            }
            set
            {
                _DocumentInfoForObjects = value;
            }
        }

        protected List<IfcDocumentReference> _HasDocumentReferences;
        public List<IfcDocumentReference> HasDocumentReferences
        {
            get
            {
                if (_HasDocumentReferences == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // Collects document references through their ReferencedDocument attribute,
                        // the property IfcDocumentReference exposes and parses as its second own
                        // attribute.
                        _HasDocumentReferences = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcDocumentReference>(this, "ReferencedDocument");
                    }
                    else
                    {
                        _HasDocumentReferences = new List<IfcDocumentReference>();
                    }
                }
                return _HasDocumentReferences;
            }
            set
            {
                _HasDocumentReferences = value;
            }
        }

        protected List<IfcDocumentInformationRelationship> _IsPointedTo;
        public List<IfcDocumentInformationRelationship> IsPointedTo
        {
            get
            {
                // Each inverse list follows the same pattern: the first read picks a source and
                // caches the result, and only the setter can replace it; outside an import that
                // cache is an empty list, which a later import will not refill.
                if (_IsPointedTo == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // IsPointedTo and IsPointer read the same relationship type from opposite
                        // ends: this one goes through RelatedDocuments, the list side, so it
                        // covers relationships in which this document is one of the related
                        // documents.
                        _IsPointedTo = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcDocumentInformationRelationship>(this, "RelatedDocuments");
                    }
                    else
                    {
                        _IsPointedTo = new List<IfcDocumentInformationRelationship>();
                    }
                }
                return _IsPointedTo;
            }
            set
            {
                _IsPointedTo = value;
            }
        }

        protected List<IfcDocumentInformationRelationship> _IsPointer;
        public List<IfcDocumentInformationRelationship> IsPointer
        {
            get
            {
                if (_IsPointer == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // Goes through RelatingDocument, the single-valued side, so it covers
                        // relationships in which this document is the relating one.
                        _IsPointer = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcDocumentInformationRelationship>(this, "RelatingDocument");
                    }
                    else
                    {
                        _IsPointer = new List<IfcDocumentInformationRelationship>();
                    }
                }
                return _IsPointer;
            }
            set
            {
                _IsPointer = value;
            }
        }
        
        
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Restart at 1 before delegating; the ancestor reads advance the counter, so
            // Identification takes the first position after the inherited attributes.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Worked positions: if the ancestors leave the counter at 1, Identification is read
            // from position 1, DocumentOwner from 9, Editors from 10 and Status from 17; inserting
            // a read anywhere shifts every later one.
            _Identification = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Location = ifcFile.GetTypedItem<IfcURIReference>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Purpose = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _IntendedUse = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Scope = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Revision = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Owner comes through the select reader and Editors through the set-of-select reader,
            // matching the single and list forms of the same select type.
            _DocumentOwner = ifcFile.GetSelectItem<IfcActorSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Assigns the field directly, so whatever the reader returns replaces any list built
            // earlier by the Editors getter.
            _Editors = ifcFile.GetSetOfSelectItems<IfcActorSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _CreationTime = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LastRevisionTime = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ElectronicFormat = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ValidFrom = ifcFile.GetTypedItem<IfcDate>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ValidUntil = ifcFile.GetTypedItem<IfcDate>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Both enums are cast back to their nullable types, so these attributes can come back
            // empty; each trailing argument is a member of the same enum as its target.
            _Confidentiality = (IfcDocumentConfidentialityEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++
                , ref _StepRepresentation, IfcDocumentConfidentialityEnum.PUBLIC);
            // Status is the last direct attribute; the inverse lists declared in the class have no
            // position in the record.
            _Status = (IfcDocumentStatusEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++
                , ref _StepRepresentation, IfcDocumentStatusEnum.DRAFT);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Writes continue from wherever the base left _AttributeNo and must follow the parse
            // order above attribute for attribute, or values land in each other's positions when
            // the file is read back.
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Identification, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Location, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Purpose, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_IntendedUse, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Scope, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Revision, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_DocumentOwner, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The set goes through RepresentSetOf rather than RepresentAttribute, and it receives
            // the field, not the property, so the getter's empty-list default is not applied here.
            ifcFile.RepresentSetOf<IfcActorSelect>(_Editors, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_CreationTime, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LastRevisionTime, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ElectronicFormat, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ValidFrom, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ValidUntil, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Confidentiality, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Status, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
