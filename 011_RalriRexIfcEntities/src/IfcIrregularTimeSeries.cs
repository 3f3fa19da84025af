using System;
using System.Collections.Generic;
using System.Linq;

using RalriRex;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Time series whose entries carry their own time stamps instead of a fixed interval.
    /// </summary>
    public class IfcIrregularTimeSeries : IfcTimeSeries
    {
        //Values is SET Attribute
        public List<IfcIrregularTimeSeriesValue> Values { get { if (_Values == null) { _Values = new List<IfcIrregularTimeSeriesValue>(); } return _Values; } set { _Values = value; } }
        /// <summary>
        /// Each entry pairs a time stamp with its values; the getter never returns null.
        /// </summary>
        protected List<IfcIrregularTimeSeriesValue> _Values = null; //:LIST [1:?] OF IfcIrregularTimeSeriesValue;

        /// <summary>
        /// The value list follows all base time series attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset before the base parse so numbering starts at the first attribute.
            _AttributeNo = 1;
            //Parce base entity first
            base.ParceStepRepresentation(ifcFile);

            //Now the attributes in this defining entity
            _Values = ifcFile.GetSetOfReferenceItems<IfcIrregularTimeSeriesValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        // Convert internal data to a step file representation
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            //Use base entity to fill the step file values first
            base.GenerateStepRepresentation(ifcFile);

            //Now add the attrinutes from this entity
            ifcFile.RepresentSetOf<IfcIrregularTimeSeriesValue>(_Values, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
