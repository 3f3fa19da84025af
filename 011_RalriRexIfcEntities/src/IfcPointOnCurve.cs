/*
 * Defines a point on a curve by a basis curve and a parameter value, placed after the attributes
 * of IfcPoint, which adds none of its own. BasisCurve is read as a reference and PointParameter as
 * a typed value, in that order, and both are written back in the same order.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPointOnCurve.</summary>
    public class IfcPointOnCurve : IfcPoint
    {
        #region properties

        /// <summary>
        /// The explicit conversion from 0.0 gives the parameter a value until parsing replaces it.
        /// </summary>
        protected IfcParameterValue _PointParameter = (IfcParameterValue) 0.0;

        // Scalar (non-list) attribute 'BasisCurve'
        protected IfcCurve _BasisCurve; 
        public IfcCurve BasisCurve { get { return _BasisCurve; } set { _BasisCurve = value; } }
        
        // Scalar (non-list) attribute 'PointParameter'
        public IfcParameterValue PointParameter { get { return _PointParameter; } set { _PointParameter = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // Because IfcPoint adds no attributes, BasisCurve takes the first position after the
            // geometric item attributes and PointParameter the next one.
            _BasisCurve        = ifcFile.GetReferenceItem<IfcCurve>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _PointParameter    = ifcFile.GetTypedItem<IfcParameterValue>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
        #region generateStepRepresentation

        /// <summary>Create a step representation from attributes.</summary>
        public override void GenerateStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation( ifcFile );
            ifcFile.RepresentAttribute( _BasisCurve, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            ifcFile.RepresentAttribute( _PointParameter, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
        }

        #endregion
    }
}
