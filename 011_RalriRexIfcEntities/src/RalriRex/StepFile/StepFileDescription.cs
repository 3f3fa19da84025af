/*
 * Holds the two attributes of a STEP FILE_DESCRIPTION header record and moves them to and from
 * _StepRepresentation through IfcStepFile, reading and writing them in the same order under step
 * id 0L.
 */
using System.Collections.Generic;

using RalriRex.IfcEntities;

namespace RalriRex.StepFile
{
  internal class StepFileDescription : RalriRexBaseObject
  {
    private List<string> _Description = null;
    internal List<string> Description
    {
      get
      {
        // Created on first read, so the getter returns null only after null was assigned through
        // the setter.
        if (_Description == null)
        {
          _Description = new List<string>();
        }

        return _Description;
      }
      set
      {
        _Description = value;
      }
    }

    private string _ImplementationLevel;
    internal string ImplementationLevel
    {
      get
      {
        return _ImplementationLevel;
      }
      set
      {
        _ImplementationLevel = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      _Description = ifcFile.GetSetOfStringItems(0L, _AttributeNo, ref _StepRepresentation);
      ImplementationLevel = ifcFile.GetStringItem(0L, _AttributeNo, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      // Uses the backing field rather than the property, so a list never read through the getter
      // is passed on as null.
      ifcFile.RepresentSetOf(_Description, 0L, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(ImplementationLevel, 0L, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
