/*
 * Describes a rectangular extent by two lengths and converts them to and from STEP after the base
 * geometric attributes. Both sizes start at 0.0 and are replaced on parse. IfcPlanarBox builds on
 * this class and adds its placement after these two lengths.
 */
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPlanarExtent.</summary>
    public class IfcPlanarExtent : IfcGeometricRepresentationItem
    {
        #region properties

        /// <summary>
        /// The explicit conversions from 0.0 give both sizes a value before any parse.
        /// </summary>
        protected IfcLengthMeasure _SizeInX = (IfcLengthMeasure) 0.0;
        protected IfcLengthMeasure _SizeInY = (IfcLengthMeasure) 0.0;

        // Scalar (non-list) attribute 'SizeInX'
        public IfcLengthMeasure SizeInX { get { return _SizeInX; } set { _SizeInX = value; } }
        
        // Scalar (non-list) attribute 'SizeInY'
        public IfcLengthMeasure SizeInY { get { return _SizeInY; } set { _SizeInY = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            // SizeInX is read before SizeInY, and the write order below matches. Swapping either
            // pair would exchange the two dimensions on every round trip.
            _SizeInX           = ifcFile.GetTypedItem<IfcLengthMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _SizeInY           = ifcFile.GetTypedItem<IfcLengthMeasure>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
        #region generateStepRepresentation

        /// <summary>Create a step representation from attributes.</summary>
        public override void GenerateStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation( ifcFile );
            ifcFile.RepresentAttribute( _SizeInX, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            ifcFile.RepresentAttribute( _SizeInY, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
        }

        #endregion
    }
}
