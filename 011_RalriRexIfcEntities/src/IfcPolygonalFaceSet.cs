/*
 * Adds a closed flag, a list of indexed polygonal faces and a list of positive integer indices to
 * the tessellated face set. After the base attributes are read, these three follow in the order
 * Closed, Faces, PnIndex, and generation writes them in that order too. The faces are read as
 * references to other records and the indices as typed values.
 */
using System.Collections.Generic;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcPolygonalFaceSet : IfcTessellatedFaceSet
    {
        protected IfcBoolean _Closed;
        public IfcBoolean Closed { get { return _Closed; } set { _Closed = value; } }
        protected List<IfcIndexedPolygonalFace> _Faces;
        public List<IfcIndexedPolygonalFace> Faces { get { if (_Faces == null) _Faces = new List<IfcIndexedPolygonalFace>(); return _Faces; } set { _Faces = value; } }
        protected List<IfcPositiveInteger> _PnIndex;
        /// <summary>
        /// Like Faces, this list is created empty on first read of the property, while generation
        /// passes the raw field.
        /// </summary>
        public List<IfcPositiveInteger> PnIndex { get { if (_PnIndex == null) _PnIndex = new List<IfcPositiveInteger>(); return _PnIndex; } set { _PnIndex = value; } }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1; //default
            base.ParceStepRepresentation(ifcFile);

            _Closed = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Faces = ifcFile.GetSetOfReferenceItems<IfcIndexedPolygonalFace>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Uses the typed set reader because the entries are values rather than references.
            _PnIndex = ifcFile.GetSetOfTypedItems<IfcPositiveInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_Closed, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentSetOf<IfcIndexedPolygonalFace>(_Faces, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf<IfcPositiveInteger>(_PnIndex, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
