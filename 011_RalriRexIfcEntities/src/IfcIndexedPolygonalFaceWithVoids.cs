using System;
using System.Collections.Generic;
using System.Linq;

using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Face with holes; each inner list is one hole given by indices into the point list.
    /// </summary>
    public class IfcIndexedPolygonalFaceWithVoids : IfcIndexedPolygonalFace
    {
        //InnerCoordIndices is SET Attribute
        public List<List<IfcPositiveInteger>> InnerCoordIndices { get { if (_InnerCoordIndices == null) { _InnerCoordIndices = new List<List<IfcPositiveInteger>>(); } return _InnerCoordIndices; } set { _InnerCoordIndices = value; } }
        /// <summary>
        /// Each hole is an index list like 4, 5, 6, read after the outer boundary indices.
        /// </summary>
        protected List<List<IfcPositiveInteger>> _InnerCoordIndices = null; //:LIST [1:?] OF LIST [3:?] OF INTEGER;

        /// <summary>
        /// The base face reads its outer indices first, then the holes follow.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset before the base parse so numbering starts at the first attribute.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _InnerCoordIndices = ifcFile.GetSetOfSetOfTypedItems<IfcPositiveInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);

            //Now add the attrinutes from this entity
            ifcFile.RepresentSetOfSetOf<IfcPositiveInteger>(_InnerCoordIndices, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
