/*
 * Describes an organization with identification, name, description, roles and addresses, plus
 * three relationship lists derived from other objects. It extends RalriRexBaseObject and calls no
 * base parser or generator, so its own attributes begin at counter value 1. Roles and Addresses
 * are stored in the record. IsRelatedBy, Relates and Engages are built on first access: from the
 * import file while a STEP import runs, and as empty lists otherwise.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcOrganization : RalriRexBaseObject
    {
        protected IfcIdentifier _Identification = null;
        protected IfcLabel _Name = null;
        protected IfcText _Description = null;
        protected List<IfcActorRole> _Roles = null;
        protected List<IfcAddress> _Addresses = null;
        protected List<IfcOrganizationRelationship> _IsRelatedBy = null;
        protected List<IfcOrganizationRelationship> _Relates = null;
        protected List<IfcPersonAndOrganization> _Engages = null;

        public IfcIdentifier Identification
        {
            get { return _Identification;}
            set { _Identification = value;}
        }
        public IfcLabel Name
        {
            get { return _Name;}
            set { _Name = value;}
        }
        public IfcText Description
        {
            get { return _Description;}
            set { _Description = value;}
        }
        public List<IfcActorRole> Roles
        {
            get { 
				// Roles and Addresses create an empty list on first read, so callers can add to
				// them without a null check; the STEP methods use the fields directly instead.
				if (_Roles == null) _Roles = new List<IfcActorRole>();
				return _Roles;
			}
            set { _Roles = value;}
        }
        public List<IfcAddress> Addresses
        {
            get { 
				if (_Addresses == null) _Addresses = new List<IfcAddress>();
				return _Addresses;
			}
            set { _Addresses = value;}
        }
        public List<IfcOrganizationRelationship> IsRelatedBy
        {
            get { 
				// Each of the three inverse lists is requested from the import file by passing
				// this object and an attribute name of the related type: RelatedOrganizations
				// here, RelatingOrganization for Relates and TheOrganization for Engages.
				if (_IsRelatedBy == null) 
				{
					if (RalriRexRoot.ImportingStepFile)
						_IsRelatedBy = RalriRexRoot.ImportStepFile.
							GenerateInverseAttributeSet<IfcOrganizationRelationship>(this,"RelatedOrganizations");
					else
						_IsRelatedBy = new List<IfcOrganizationRelationship>();
				}
				return _IsRelatedBy;
			}
            set { _IsRelatedBy = value;}
        }
        public List<IfcOrganizationRelationship> Relates
        {
            get { 
				if (_Relates == null) 
				{
					if (RalriRexRoot.ImportingStepFile)
						_Relates = RalriRexRoot.ImportStepFile.
							GenerateInverseAttributeSet<IfcOrganizationRelationship>(this,"RelatingOrganization");
					else
						_Relates = new List<IfcOrganizationRelationship>();
				}
				return _Relates;
			}
            set { _Relates = value;}
        }
        public List<IfcPersonAndOrganization> Engages
        {
            get { 
				if (_Engages == null) 
				{
					if (RalriRexRoot.ImportingStepFile)
						_Engages = RalriRexRoot.ImportStepFile.
							GenerateInverseAttributeSet<IfcPersonAndOrganization>(this,"TheOrganization");
					else
						_Engages = new List<IfcPersonAndOrganization>();
				}
				return _Engages;
			}
            set { _Engages = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            // With no base call the numbering is explicit: Identification is attribute 1, Name 2,
            // Description 3, Roles 4 and Addresses 5.
            _AttributeNo = 1; // offset for inheiritance

            _Identification = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation); 
            _Name = ifcFile.GetTypedItem<IfcLabel> (_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText> (_StepId, _AttributeNo++, ref _StepRepresentation);
            // These set reads replace any list the getters may have created earlier.
            _Roles = ifcFile.GetSetOfReferenceItems<IfcActorRole>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Addresses = ifcFile.GetSetOfReferenceItems<IfcAddress>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Writes the same five fields in the parser's order; the inverse lists are not
            // written, since they are derived from other objects.
            ifcFile.RepresentAttribute(_Identification, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            // The fields are passed rather than the properties, so a list never parsed or read
            // through its getter goes in as null.
            ifcFile.RepresentSetOf(_Roles, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf(_Addresses, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
