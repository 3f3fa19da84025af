/*
 * Holds one row of time-series values as a list of IfcValue select items, stored as attribute 1
 * because the class has no inherited STEP attributes.
 */
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
  public class IfcTimeSeriesValue : RalriRexBaseObject
  {
    protected List<IfcValue> _ListValues;

    public List<IfcValue> ListValues { get { if (_ListValues == null) { _ListValues = new List<IfcValue>(); } return _ListValues; } set { _ListValues=value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      // Each element is read as a select, so values of different concrete types can sit in the
      // same list.
      _ListValues = ifcFile.GetSetOfSelectItems<IfcValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      ifcFile.RepresentSetOf<IfcValue>(_ListValues, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
