/*
 * Describes a texture given as pixel data: width, height, number of colour components and a list
 * of binary pixel values, placed after the base surface texture attributes. Parsing and generation
 * both handle the base attributes first, then these four in the order width, height, components,
 * pixels, so positions agree in both directions. The three integers start at zero, and the pixel
 * list is created empty on first read.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using MelmeVik;

namespace RalriRex.IfcEntities
{
    /// <summary>Class for IfcPixelTexture.</summary>
    public class IfcPixelTexture : IfcSurfaceTexture
    {
        #region properties

        /// <summary>
        /// The explicit conversions from 0 give the three integers a value before any parse;
        /// ParceStepRepresentation then replaces them.
        /// </summary>
        protected IfcInteger _Width = (IfcInteger) 0;
        protected IfcInteger _Height = (IfcInteger) 0;
        protected IfcInteger _ColourComponents = (IfcInteger) 0;

        // Scalar (non-list) attribute 'Width'
        public IfcInteger Width { get { return _Width; } set { _Width = value; } }
        
        // Scalar (non-list) attribute 'Height'
        public IfcInteger Height { get { return _Height; } set { _Height = value; } }
        
        // Scalar (non-list) attribute 'ColourComponents'
        public IfcInteger ColourComponents { get { return _ColourComponents; } set { _ColourComponents = value; } }
        
        // List attribute 'Pixel'
        protected List<IfcBinary> _Pixel; 
        /// <summary>
        /// The getter never returns null, but GenerateStepRepresentation passes the field, which
        /// stays null if the list was never read or assigned.
        /// </summary>
        public List<IfcBinary> Pixel { get { if ( _Pixel == null ) { _Pixel = new List<IfcBinary>(); } return _Pixel; } set { _Pixel = value; } }
        
        #endregion
        #region parceStepRepresentation

        /// <summary>Parse the step representation to attributes.</summary>
        public override void ParceStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo       = 1; 
            base.ParceStepRepresentation( ifcFile );
            _Width             = ifcFile.GetTypedItem<IfcInteger>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _Height            = ifcFile.GetTypedItem<IfcInteger>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            _ColourComponents  = ifcFile.GetTypedItem<IfcInteger>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
            // Pixels are read as a set of typed binary values from the position after
            // ColourComponents.
            _Pixel             = ifcFile.GetSetOfTypedItems<IfcBinary>( _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
        #region generateStepRepresentation

        /// <summary>Create a step representation from attributes.</summary>
        public override void GenerateStepRepresentation(RalriRex.StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation( ifcFile );
            ifcFile.RepresentAttribute( _Width, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            ifcFile.RepresentAttribute( _Height, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            ifcFile.RepresentAttribute( _ColourComponents, _StepId, _AttributeNo++, ref _StepRepresentation, false, true ); 
            // Pixel values are written last, matching their parse position.
            ifcFile.RepresentSetOf<IfcBinary>( _Pixel, _StepId, _AttributeNo++, ref _StepRepresentation ); 
        }

        #endregion
    }
}
