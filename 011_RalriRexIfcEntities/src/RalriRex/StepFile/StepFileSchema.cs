/*
 * Holds the schema identifier list of a STEP FILE_SCHEMA header record, read from and written to
 * _StepRepresentation through IfcStepFile under step id 0L as attribute 1.
 */
using RalriRex.IfcEntities;
using System.Collections.Generic;

namespace RalriRex.StepFile
{
  internal class StepFileSchema : RalriRexBaseObject
  {
    private List<string> _SchemaIdentifiers = null;
    internal List<string> SchemaIdentifiers
    {
      get
      {
        // Created on first read, so the getter returns null only after null was assigned.
        if (_SchemaIdentifiers == null)
        {
          _SchemaIdentifiers = new List<string>();
        }

        return _SchemaIdentifiers;
      }
      set
      {
        _SchemaIdentifiers = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      _SchemaIdentifiers = ifcFile.GetSetOfStringItems(0L, _AttributeNo, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      ifcFile.RepresentSetOf(_SchemaIdentifiers, 0L, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
