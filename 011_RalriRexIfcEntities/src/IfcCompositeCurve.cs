/*
 * Holds a composite curve's ordered segment list and its self-intersection flag and exchanges them
 * with a STEP record. After the bounded-curve base chain, the segment set is read or written first
 * and the flag second.
 */
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcCompositeCurve, ifc data type ENTITY. 
    /// </summary>
    public class IfcCompositeCurve : IfcBoundedCurve
    {
        protected List < IfcCompositeCurveSegment > _Segments = null;
        protected IfcLogical _SelfIntersect;

        /// <summary>
        /// The getter never returns null; a missing list is created empty on first read.
        /// </summary>
        public List < IfcCompositeCurveSegment > Segments
        {
            get
            {
                if (_Segments == null)
                {
                    _Segments = new List < IfcCompositeCurveSegment >();
                }
                return _Segments;
            }

            set { _Segments = value; }
        }

        public IfcLogical SelfIntersect
        {
            get { return _SelfIntersect; }
            set { _SelfIntersect = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Replaces the list with the segment entities referenced in the file, in the order the
            // file object returns them.
            _Segments = ifcFile.GetSetOfReferenceItems<IfcCompositeCurveSegment>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The flag is a logical value read as a typed item at the position after the segment
            // set.
            _SelfIntersect = ifcFile.GetTypedItem<IfcLogical>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The field is written directly, so an untouched segment list arrives as null;
            // segments come before the flag, matching the read order.
            ifcFile.RepresentSetOf<IfcCompositeCurveSegment>(_Segments, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_SelfIntersect, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }
}
