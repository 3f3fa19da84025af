/*
 * Abstract base for placements that adds a location point after the geometric representation item
 * attributes. The location is read as a reference at the position left by the base parse and
 * written at the same place. Subclasses calling this method continue the counter after it.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPlacement.</summary>
    public abstract class IfcPlacement : IfcGeometricRepresentationItem
    {
        #region properties

        // Scalar (non-list) attribute 'Location'
        protected IfcCartesianPoint _Location; 
        public IfcCartesianPoint Location { get { return _Location; } set { _Location = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // Location is read as a reference to another entity, at the first position after the
            // base attributes.
            _Location          = ifcFile.GetReferenceItem<IfcCartesianPoint>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
        #region generateStepRepresentation

        /// <summary>Create a step representation from attributes.</summary>
        public override void GenerateStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation( ifcFile );
            ifcFile.RepresentAttribute( _Location, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
        }

        #endregion
    }
}
