/*
 * Holds one time-stamped row of values and converts it to and from a STEP record. Since it derives
 * directly from RalriRexBaseObject, it reads its own two attributes from position 1 with no base
 * call, and writes them back in that same order.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcIrregularTimeSeriesValue : RalriRexBaseObject
    {
        public IfcDateTime TimeStamp { get { return _TimeStamp; } set { _TimeStamp = value; } }
        public List<IfcValue> ListValues { get { if (_ListValues == null) { _ListValues = new List<IfcValue>(); } return _ListValues; } set { _ListValues = value; } }

        protected IfcDateTime _TimeStamp = null; //:IfcDateTime;
        /// <summary>
        /// Each element is a select, so one row can mix value types; it is read with
        /// GetSetOfSelectItems.
        /// </summary>
        protected List<IfcValue> _ListValues = null; //:LIST [1:?] OF IfcValue;

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            _TimeStamp = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ListValues = ifcFile.GetSetOfSelectItems<IfcValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            ifcFile.RepresentAttribute(_TimeStamp, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentSetOf<IfcValue>(_ListValues, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
}
