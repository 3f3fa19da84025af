/*
 * Holds a person record: identification, family and given names, lists of middle names and titles,
 * roles and addresses. It moves these values to and from a STEP entity. ParceStepRepresentation
 * reads the eight attributes in a fixed positional order, advancing the shared _AttributeNo
 * counter from 1. GenerateStepRepresentation writes them back in the same order, so each value
 * lands at the position it was read from. List properties create an empty list on first read, and
 * the EngagedIn inverse list is built from the file being imported only while an import is in
 * progress.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPerson.</summary>
    public class IfcPerson : RalriRexBaseObject
    {
        #region properties

        // Scalar (non-list) attribute 'Identification'
        protected IfcIdentifier _Identification; 
        public IfcIdentifier Identification { get { return _Identification; } set { _Identification = value; } }
        
        // Scalar (non-list) attribute 'FamilyName'
        protected IfcLabel _FamilyName; 
        public IfcLabel FamilyName { get { return _FamilyName; } set { _FamilyName = value; } }
        
        // Scalar (non-list) attribute 'GivenName'
        protected IfcLabel _GivenName; 
        public IfcLabel GivenName { get { return _GivenName; } set { _GivenName = value; } }
        
        // List attribute 'MiddleNames'
        protected List<IfcLabel> _MiddleNames; 
        /// <summary>
        /// Reading this property never yields null: a null field, whether never set or set to null,
        /// is replaced by a new empty list that stays in the field, so callers can add items
        /// directly. PrefixTitles, SuffixTitles, Roles and Addresses below follow the same pattern.
        /// </summary>
        public List<IfcLabel> MiddleNames { get { if ( _MiddleNames == null ) { _MiddleNames = new List<IfcLabel>(); } return _MiddleNames; } set { _MiddleNames = value; } }
        
        // List attribute 'PrefixTitles'
        protected List<IfcLabel> _PrefixTitles; 
        public List<IfcLabel> PrefixTitles { get { if ( _PrefixTitles == null ) { _PrefixTitles = new List<IfcLabel>(); } return _PrefixTitles; } set { _PrefixTitles = value; } }
        
        // List attribute 'SuffixTitles'
        protected List<IfcLabel> _SuffixTitles; 
        public List<IfcLabel> SuffixTitles { get { if ( _SuffixTitles == null ) { _SuffixTitles = new List<IfcLabel>(); } return _SuffixTitles; } set { _SuffixTitles = value; } }
        
        // List attribute 'Roles'
        protected List<IfcActorRole> _Roles; 
        public List<IfcActorRole> Roles { get { if ( _Roles == null ) { _Roles = new List<IfcActorRole>(); } return _Roles; } set { _Roles = value; } }
        
        // List attribute 'Addresses'
        protected List<IfcAddress> _Addresses; 
        public List<IfcAddress> Addresses { get { if ( _Addresses == null ) { _Addresses = new List<IfcAddress>(); } return _Addresses; } set { _Addresses = value; } }
        
        // List inverse-attribute 'EngagedIn'
        protected List<IfcPersonAndOrganization> _EngagedIn;
        /// <summary>Return Inverse attribute 'EngagedIn'.</summary>
        public List<IfcPersonAndOrganization> EngagedIn { get { if (_EngagedIn == null) {
            // The inverse list is computed once and cached. During a STEP import it comes from the
            // import file, which is given this person and the name 'ThePerson', the
            // IfcPersonAndOrganization attribute that holds an IfcPerson. Outside an import an
            // empty list is cached instead, and it is not recomputed if an import starts later.
            if (RalriRexRoot.ImportingStepFile) { _EngagedIn = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcPersonAndOrganization>(this, "ThePerson"); }
                else { _EngagedIn = new List<IfcPersonAndOrganization>(); } } return _EngagedIn; } set { _EngagedIn = value; } }

        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            // Positions start at 1, and each read below uses the current number and then
            // increments it, so Identification comes from position 1 and Addresses from position
            // 8.
            _AttributeNo       = 1; 
            _Identification    = ifcFile.GetTypedItem<IfcIdentifier>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _FamilyName        = ifcFile.GetTypedItem<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _GivenName         = ifcFile.GetTypedItem<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            // The three name lists are read as sets of typed values, while Roles and Addresses
            // below are read as sets of references to other entities.
            _MiddleNames       = ifcFile.GetSetOfTypedItems<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _PrefixTitles      = ifcFile.GetSetOfTypedItems<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _SuffixTitles      = ifcFile.GetSetOfTypedItems<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _Roles             = ifcFile.GetSetOfReferenceItems<IfcActorRole>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _Addresses         = ifcFile.GetSetOfReferenceItems<IfcAddress>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
        #region generateStepRepresentation

        /// <summary>Create a step representation from attributes.</summary>
        public override void GenerateStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            // Writes start from _AttributeNo as it stands on entry and increment it once per
            // attribute. The order must match ParceStepRepresentation so that a parsed person is
            // written back with every value at its original position.
            ifcFile.RepresentAttribute( _Identification, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            ifcFile.RepresentAttribute( _FamilyName, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            ifcFile.RepresentAttribute( _GivenName, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            // The list fields are passed directly rather than through the properties, so a list
            // that was never read or assigned is handed to the writer as null rather than as an
            // empty list.
            ifcFile.RepresentSetOf<IfcLabel>( _MiddleNames, _StepId, _AttributeNo++, ref _StepRepresentation ); 
            ifcFile.RepresentSetOf<IfcLabel>( _PrefixTitles, _StepId, _AttributeNo++, ref _StepRepresentation ); 
            ifcFile.RepresentSetOf<IfcLabel>( _SuffixTitles, _StepId, _AttributeNo++, ref _StepRepresentation ); 
            ifcFile.RepresentSetOf<IfcActorRole>( _Roles, _StepId, _AttributeNo++, ref _StepRepresentation ); 
            ifcFile.RepresentSetOf<IfcAddress>( _Addresses, _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
    }
}
