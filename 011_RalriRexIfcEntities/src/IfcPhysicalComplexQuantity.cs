/*
 * Groups several physical quantities into one, with discrimination, quality and usage labels, on
 * top of the base quantity's name and description. Parsing lets the base class read its attributes
 * first, then continues the shared attribute counter for the member list and the three labels.
 * Generation follows the same base-first order, so positions match the parsed entity.
 * HasQuantities is the attribute that IfcPhysicalQuantity.PartOfComplex names when it builds its
 * inverse list.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPhysicalComplexQuantity.</summary>
    public class IfcPhysicalComplexQuantity : IfcPhysicalQuantity
    {
        #region properties

        // List attribute 'HasQuantities'
        protected List<IfcPhysicalQuantity> _HasQuantities; 
        /// <summary>
        /// The getter never returns null: a null field is replaced with an empty list that is
        /// stored and returned.
        /// </summary>
        public List<IfcPhysicalQuantity> HasQuantities { get { if ( _HasQuantities == null ) { _HasQuantities = new List<IfcPhysicalQuantity>(); } return _HasQuantities; } set { _HasQuantities = value; } }
        
        // Scalar (non-list) attribute 'Discrimination'
        protected IfcLabel _Discrimination; 
        public IfcLabel Discrimination { get { return _Discrimination; } set { _Discrimination = value; } }
        
        // Scalar (non-list) attribute 'Quality'
        protected IfcLabel _Quality; 
        public IfcLabel Quality { get { return _Quality; } set { _Quality = value; } }
        
        // Scalar (non-list) attribute 'Usage'
        protected IfcLabel _Usage; 
        public IfcLabel Usage { get { return _Usage; } set { _Usage = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            // The base call resets the counter to 1 and reads Name and Description, leaving it at
            // 3. HasQuantities therefore comes from position 3, Discrimination from 4, Quality
            // from 5 and Usage from 6.
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            _HasQuantities     = ifcFile.GetSetOfReferenceItems<IfcPhysicalQuantity>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _Discrimination    = ifcFile.GetTypedItem<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _Quality           = ifcFile.GetTypedItem<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _Usage             = ifcFile.GetTypedItem<IfcLabel>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
        #region generateStepRepresentation

        /// <summary>Create a step representation from attributes.</summary>
        public override void GenerateStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            // Base attributes are written first so that this class's four attributes follow at the
            // next positions, in the same order as they are parsed.
            base.GenerateStepRepresentation( ifcFile );
            ifcFile.RepresentSetOf<IfcPhysicalQuantity>( _HasQuantities, _StepId, _AttributeNo++, ref _StepRepresentation ); 
            ifcFile.RepresentAttribute( _Discrimination, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            ifcFile.RepresentAttribute( _Quality, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            ifcFile.RepresentAttribute( _Usage, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
        }

        #endregion
    }
}
