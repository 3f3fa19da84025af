/*
 * Abstract base for physical quantities, holding a name, a description and two inverse lists: the
 * external reference relationships and the complex quantities that contain this one. It reads and
 * writes only Name and Description, at positions 1 and 2, leaving the counter at 3 for subclasses.
 * Subclasses call it before handling their own attributes. The inverse lists are not parsed or
 * written; they are derived from the file being imported, or start empty.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPhysicalQuantity.</summary>
    public abstract class IfcPhysicalQuantity : RalriRexBaseObject
    {
        #region properties

        // Scalar (non-list) attribute 'Name'
        protected IfcLabel _Name; 
        public IfcLabel Name { get { return _Name; } set { _Name = value; } }
        
        // Scalar (non-list) attribute 'Description'
        protected IfcText _Description; 
        public IfcText Description { get { return _Description; } set { _Description = value; } }
        
        // List inverse-attribute 'HasExternalReferences'
        protected List<IfcExternalReferenceRelationship> _HasExternalReferences;
        /// <summary>Return Inverse attribute 'HasExternalReferences'.</summary>
        public List<IfcExternalReferenceRelationship> HasExternalReferences { get { if (_HasExternalReferences == null) {
            // Built once during an import by passing this object and the attribute name
            // 'RelatedResourceObjects' to the import file. Otherwise an empty list is cached.
            // Either result stays in place until the setter replaces it.
            if (RalriRexRoot.ImportingStepFile) { _HasExternalReferences = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcExternalReferenceRelationship>(this, "RelatedResourceObjects"); }
                else { _HasExternalReferences = new List<IfcExternalReferenceRelationship>(); } } return _HasExternalReferences; } set { _HasExternalReferences = value; } }
        
        // List inverse-attribute 'PartOfComplex'
        protected List<IfcPhysicalComplexQuantity> _PartOfComplex;
        /// <summary>Return Inverse attribute 'PartOfComplex'.</summary>
        public List<IfcPhysicalComplexQuantity> PartOfComplex { get { if (_PartOfComplex == null) {
            // Passes 'HasQuantities', the member list of IfcPhysicalComplexQuantity, so that
            // complex quantities listing this one can be collected during import. Outside an
            // import an empty list is cached and not rebuilt later.
            if (RalriRexRoot.ImportingStepFile) { _PartOfComplex = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcPhysicalComplexQuantity>(this, "HasQuantities"); }
                else { _PartOfComplex = new List<IfcPhysicalComplexQuantity>(); } } return _PartOfComplex; } set { _PartOfComplex = value; } }

        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            // Subclasses call this method first and rely on the counter being 3 after these two
            // reads. For example, IfcPhysicalSimpleQuantity reads Unit from position 3.
            _AttributeNo       = 1; 
            _Name              = ifcFile.GetTypedItem<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _Description       = ifcFile.GetTypedItem<IfcText>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
        #region generateStepRepresentation

        /// <summary>Create a step representation from attributes.</summary>
        public override void GenerateStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            // Written in the same order as parsed. Subclasses call this before their own writes,
            // so their attributes come after Name and Description.
            ifcFile.RepresentAttribute( _Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            ifcFile.RepresentAttribute( _Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
        }

        #endregion
    }
}
