/*
 * Extends a planar extent with a placement that is read after SizeInX and SizeInY. The placement
 * is read through the select reader rather than the plain reference reader, and it is written back
 * after the base sizes in the same order.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPlanarBox.</summary>
    public class IfcPlanarBox : IfcPlanarExtent
    {
        #region properties

        // Scalar (non-list) attribute 'Placement'
        protected IfcAxis2Placement _Placement; 
        public IfcAxis2Placement Placement { get { return _Placement; } set { _Placement = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // The position follows the base chain: IfcPlanarExtent consumes two positions after
            // its own base, so Placement comes directly after SizeInY.
            _Placement         = ifcFile.GetSelectItem<IfcAxis2Placement>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
        #region generateStepRepresentation

        /// <summary>Create a step representation from attributes.</summary>
        public override void GenerateStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation( ifcFile );
            ifcFile.RepresentAttribute( _Placement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
        }

        #endregion
    }
}
