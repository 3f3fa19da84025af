using System;
using System.Linq;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Abstract base for texture maps that tie texture coordinates to a tessellated face set.
    /// </summary>
    public abstract class IfcIndexedTextureMap : IfcTextureCoordinate
    {
        //ATTRIBUTE VARIABLES
        public IfcTessellatedFaceSet MappedTo { get { return _MappedTo; } set { _MappedTo = value; } }
        /// <summary>
        /// The face set the texture coordinates apply to.
        /// </summary>
        protected IfcTessellatedFaceSet _MappedTo = null; //:IfcTessellatedFaceSet;

        public IfcTextureVertexList TexCoords { get { return _TexCoords; } set { _TexCoords = value; } }
        /// <summary>
        /// The list of texture vertices that subclass indices point into.
        /// </summary>
        protected IfcTextureVertexList _TexCoords = null; //:IfcTextureVertexList;


        /// <summary>
        /// Reads the face set and coordinate list after the base attributes; subclasses continue
        /// after these two.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset before the base parse so numbering starts at the first attribute.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _MappedTo = ifcFile.GetReferenceItem<IfcTessellatedFaceSet>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Must stay second, since subclasses number their attributes after it.
            _TexCoords = ifcFile.GetReferenceItem<IfcTextureVertexList>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);

            //Now add the attrinutes from this entity
            ifcFile.RepresentAttribute(_MappedTo, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // Written in the same order as parsed so a round trip keeps positions aligned.
            ifcFile.RepresentAttribute(_TexCoords, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
