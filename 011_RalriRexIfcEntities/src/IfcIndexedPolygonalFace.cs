using System;
using System.Collections.Generic;
using System.Linq;

using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Face given by indices into a shared point list instead of by its own points.
    /// </summary>
    public class IfcIndexedPolygonalFace : IfcTessellatedItem
    {
        //CoordIndex is SET Attribute
        public List<IfcPositiveInteger> CoordIndex { get { if (_CoordIndex == null) { _CoordIndex = new List<IfcPositiveInteger>(); } return _CoordIndex; } set { _CoordIndex = value; } }
        /// <summary>
        /// Each value is a position in the point list; for example 1, 2, 3 makes a triangle from
        /// the first three points.
        /// </summary>
        protected List<IfcPositiveInteger> _CoordIndex = null; //:LIST [1:?] OF INTEGER;
        /// <summary>
        /// The inverse set is built lazily: during an import it is gathered from face sets listing
        /// this face, otherwise it starts empty.
        /// </summary>
        public List<IfcPolygonalFaceSet> ToFaceSet { get { if (_ToFaceSet == null) { if (RalriRexRoot.ImportingStepFile) { _ToFaceSet = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcPolygonalFaceSet>(this, "Faces"); } else { _ToFaceSet = new List<IfcPolygonalFaceSet>(); } } return _ToFaceSet; } set { _ToFaceSet = value; } }
        protected List<IfcPolygonalFaceSet> _ToFaceSet = null; //:INVERSE (IfcPolygonalFaceSet.Faces FOR IfcIndexedPolygonalFace) S[0:?];

        /// <summary>
        /// Subclasses parse after this level, so the index list must keep its position.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset before the base parse so numbering starts at the first attribute.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _CoordIndex = ifcFile.GetSetOfTypedItems<IfcPositiveInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);

            //Now add the attrinutes from this entity
            ifcFile.RepresentSetOf<IfcPositiveInteger>(_CoordIndex, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
