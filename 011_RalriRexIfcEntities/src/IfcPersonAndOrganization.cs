/*
 * Links one person to one organization with a list of roles, and converts these three attributes
 * to and from a STEP entity. Parsing reads them at positions 1, 2 and 3 in that order, and
 * generation writes them in the same order starting from the current attribute counter.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPersonAndOrganization.</summary>
    public class IfcPersonAndOrganization : RalriRexBaseObject
    {
        #region properties

        // Scalar (non-list) attribute 'ThePerson'
        protected IfcPerson _ThePerson; 
        /// <summary>
        /// IfcPerson.EngagedIn passes this attribute's name, 'ThePerson', when it builds its
        /// inverse list during import, so that string and this attribute must stay in step.
        /// </summary>
        public IfcPerson ThePerson { get { return _ThePerson; } set { _ThePerson = value; } }
        
        // Scalar (non-list) attribute 'TheOrganization'
        protected IfcOrganization _TheOrganization; 
        public IfcOrganization TheOrganization { get { return _TheOrganization; } set { _TheOrganization = value; } }
        
        // List attribute 'Roles'
        protected List<IfcActorRole> _Roles; 
        public List<IfcActorRole> Roles { get { if ( _Roles == null ) { _Roles = new List<IfcActorRole>(); } return _Roles; } set { _Roles = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            // Person and organization are read as references to other entities and Roles as a set
            // of references, with the counter going 1, 2, 3.
            _ThePerson         = ifcFile.GetReferenceItem<IfcPerson>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _TheOrganization   = ifcFile.GetReferenceItem<IfcOrganization>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _Roles             = ifcFile.GetSetOfReferenceItems<IfcActorRole>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
        #region generateStepRepresentation

        /// <summary>Create a step representation from attributes.</summary>
        public override void GenerateStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            ifcFile.RepresentAttribute( _ThePerson, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            ifcFile.RepresentAttribute( _TheOrganization, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            // The field is passed rather than the Roles property, so a role list that was never
            // read or assigned is written from null.
            ifcFile.RepresentSetOf<IfcActorRole>( _Roles, _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
    }
}
