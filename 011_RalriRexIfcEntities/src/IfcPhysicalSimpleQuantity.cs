/*
 * Abstract base for single-valued physical quantities that adds an optional named unit after the
 * base quantity's name and description. Parsing reads the base attributes first, which leaves the
 * counter at 3, so Unit is read as a reference from position 3. Generation uses the same
 * base-first order.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPhysicalSimpleQuantity.</summary>
    public abstract class IfcPhysicalSimpleQuantity : IfcPhysicalQuantity
    {
        #region properties

        // Scalar (non-list) attribute 'Unit'
        protected IfcNamedUnit _Unit; 
        public IfcNamedUnit Unit { get { return _Unit; } set { _Unit = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // Unit is the third attribute only because the base class has already consumed
            // positions 1 and 2.
            _Unit              = ifcFile.GetReferenceItem<IfcNamedUnit>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
        #region generateStepRepresentation

        /// <summary>Create a step representation from attributes.</summary>
        public override void GenerateStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation( ifcFile );
            ifcFile.RepresentAttribute( _Unit, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
        }

        #endregion
    }
}
