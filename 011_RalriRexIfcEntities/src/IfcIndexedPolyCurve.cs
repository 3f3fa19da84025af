using System;
using System.Collections.Generic;
using System.Linq;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Curve built from a shared point list; segments, when given, say how those points join.
    /// </summary>
    public class IfcIndexedPolyCurve : IfcBoundedCurve
    {
        //ATTRIBUTE VARIABLES
        public IfcCartesianPointList Points { get { return _Points; } set { _Points = value; } }
        /// <summary>
        /// Points are referenced by position in this list by the segments.
        /// </summary>
        protected IfcCartesianPointList _Points = null; //:IfcCartesianPointList;

        //Segments is SET Attribute
        public List<IfcSegmentIndexSelect> Segments { get { if (_Segments == null) { _Segments = new List<IfcSegmentIndexSelect>(); } return _Segments; } set { _Segments = value; } }
        /// <summary>
        /// The getter creates an empty list on demand, so callers never see null.
        /// </summary>
        protected List<IfcSegmentIndexSelect> _Segments = null; //:OPTIONAL LIST [1:?] OF IfcSegmentIndexSelect;

        public IfcBoolean SelfIntersect { get { return _SelfIntersect; } set { _SelfIntersect = value; } }
        /// <summary>
        /// Null when the flag was not given.
        /// </summary>
        protected IfcBoolean _SelfIntersect = null; //:OPTIONAL BOOLEAN;

        /// <summary>
        /// Reads points, segments and the flag in that order after the base attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset before the base parse so numbering starts at the first attribute.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _Points = ifcFile.GetReferenceItem<IfcCartesianPointList>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Each segment may be of different select types, hence the select-set reader.
            _Segments = ifcFile.GetSetOfSelectItems<IfcSegmentIndexSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Must follow the segments, matching their position in the record.
            _SelfIntersect = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);

            //Now add the attrinutes from this entity
            ifcFile.RepresentAttribute(_Points, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // Same order as parsed so positions stay aligned on a round trip.
            ifcFile.RepresentSetOf<IfcSegmentIndexSelect>(_Segments, _StepId, _AttributeNo++, ref _StepRepresentation);
            // Written last to match the parse order.
            ifcFile.RepresentAttribute(_SelfIntersect, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
