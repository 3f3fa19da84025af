/*
 * Links one relating organization to a list of related ones, on top of the attributes its base
 * relationship class handles. Both STEP methods run the base first, then handle the relating
 * organization and the related set in that order, with the shared _AttributeNo counter giving each
 * its position.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcOrganizationRelationship : IfcResourceLevelRelationship
    {
        protected IfcOrganization _RelatingOrganization = null;
        protected List<IfcOrganization> _RelatedOrganizations = null;

        public IfcOrganization RelatingOrganization
        {
            get { return _RelatingOrganization;}
            set { _RelatingOrganization = value;}
        }
        public List<IfcOrganization> RelatedOrganizations
        {
            get { 
				// Created empty on first read so a relationship can be filled in code; a parse
				// replaces it with the set read from the record.
				if (_RelatedOrganizations == null) _RelatedOrganizations = new List<IfcOrganization>();
				return _RelatedOrganizations;
			}
            set { _RelatedOrganizations = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            base.ParceStepRepresentation(ifcFile);
            _RelatingOrganization = (ifcFile.GetReferenceItem<IfcOrganization>(_StepId, _AttributeNo++, ref _StepRepresentation));
            _RelatedOrganizations = ifcFile.GetSetOfReferenceItems<IfcOrganization>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_RelatingOrganization, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentSetOf(_RelatedOrganizations, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
