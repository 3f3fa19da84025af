using System;
using System.Collections.Generic;
using System.Linq;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Texture map whose inner lists give three texture vertex indices per triangle.
    /// </summary>
    public class IfcIndexedTriangleTextureMap : IfcIndexedTextureMap
    {
        //TexCoordIndex is SET Attribute
        public List<List<IfcPositiveInteger>> TexCoordIndex { get { if (_TexCoordIndex == null) { _TexCoordIndex = new List<List<IfcPositiveInteger>>(); } return _TexCoordIndex; } set { _TexCoordIndex = value; } }
        /// <summary>
        /// Each inner list matches one triangle, for example 1, 2, 3 for its three corners.
        /// </summary>
        protected List<List<IfcPositiveInteger>> _TexCoordIndex = null; //: OPTIONAL LIST [1:?] OF LIST [3:3] OF IfcPositiveInteger;

        /// <summary>
        /// The base map reads its two attributes first; this list follows them.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset before the base parse so numbering starts at the first attribute.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _TexCoordIndex = ifcFile.GetSetOfSetOfTypedItems<IfcPositiveInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);

            //Now add the attrinutes from this entity
            ifcFile.RepresentSetOfSetOf<IfcPositiveInteger>(_TexCoordIndex, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
