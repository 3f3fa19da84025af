/*
 * Holds the seven attributes of a STEP FILE_NAME header record: name, time stamp, author and
 * organization lists, preprocessor version, originating system and authorization.
 * ParceStepRepresentation reads them from _StepRepresentation and GenerateStepRepresentation
 * writes them, both in that fixed order and under step id 0L, so the call order in each method
 * must stay matched to the other.
 */
using System.Collections.Generic;

using RalriRex.IfcEntities;

namespace RalriRex.StepFile
{
  internal class StepFileName : RalriRexBaseObject
  {
    private string _Name;
    internal string Name
    {
      get
      {
        return _Name;
      }
      set
      {
        _Name = value;
      }
    }

    private string _TimeStamp;
    internal string TimeStamp
    {
      get
      {
        return _TimeStamp;
      }
      set
      {
        _TimeStamp = value;
      }
    }

    private List<string> _Author = null;
    internal List<string> Author
    {
      get
      {
        // Built on first read, so the getter returns null only if null was assigned; Organization
        // below keeps the same rule.
        if (_Author == null)
        {
          _Author = new List<string>();
        }

        return _Author;
      }
      set
      {
        _Author = value;
      }
    }

    private List<string> _Organization = null;
    internal List<string> Organization
    {
      get
      {
        if (_Organization == null)
        {
          _Organization = new List<string>();
        }

        return _Organization;
      }
      set
      {
        _Organization = value;
      }
    }

    private string _PreprocessorVersion;
    internal string PreprocessorVersion
    {
      get
      {
        return _PreprocessorVersion;
      }
      set
      {
        _PreprocessorVersion = value;
      }
    }

    private string _OriginatingSystem;
    internal string OriginatingSystem
    {
      get
      {
        return _OriginatingSystem;
      }
      set
      {
        _OriginatingSystem = value;
      }
    }

    private string _Authorization;
    internal string Authorization
    {
      get
      {
        return _Authorization;
      }
      set
      {
        _Authorization = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Every read passes attribute number 1, since _AttributeNo is not changed in this method,
      // together with the representation by reference; the two list attributes use the set reader
      // and the rest use the string reader.
      _AttributeNo = 1;
      _Name = ifcFile.GetStringItem(0L, _AttributeNo, ref _StepRepresentation);
      _TimeStamp = ifcFile.GetStringItem(0L, _AttributeNo, ref _StepRepresentation);
      _Author = ifcFile.GetSetOfStringItems(0L, _AttributeNo, ref _StepRepresentation);
      _Organization = ifcFile.GetSetOfStringItems(0L, _AttributeNo, ref _StepRepresentation);
      _PreprocessorVersion = ifcFile.GetStringItem(0L, _AttributeNo, ref _StepRepresentation);
      _OriginatingSystem = ifcFile.GetStringItem(0L, _AttributeNo, ref _StepRepresentation);
      _Authorization = ifcFile.GetStringItem(0L, _AttributeNo, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // The post-increments number the attributes 1 through 7 in call order, so _Name goes out as
      // attribute 1, _Authorization as 7, and _AttributeNo ends at 8.
      _AttributeNo = 1;
      ifcFile.RepresentAttribute(_Name, 0L, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_TimeStamp, 0L, _AttributeNo++, ref _StepRepresentation, false, true);
      // Backing fields are used here, so a list never read through its getter is passed as null.
      ifcFile.RepresentSetOf(_Author, 0L, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentSetOf(_Organization, 0L, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_PreprocessorVersion, 0L, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_OriginatingSystem, 0L, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Authorization, 0L, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
