/*
 * Loop made of a list of oriented edges, which is read and written as one set attribute after the
 * inherited attributes.
 */
namespace RalriRex.IfcEntities
{
  using System.Collections.Generic;
  using StepFile;

  public class IfcEdgeLoop : IfcLoop
  {

    protected List<IfcOrientedEdge> _EdgeList;

    public IfcEdgeLoop()
      : base()
    {

    }

    public List<IfcOrientedEdge> EdgeList
    {
      get
      {
        // The getter creates an empty list on first read when the field is null, so callers can
        // add edges directly. It returns the stored list itself, so changes made through it are
        // seen by generation.
        if (_EdgeList == null)
        {
          _EdgeList = new List<IfcOrientedEdge>();
        }
        return _EdgeList;
      }
      set
      {
        _EdgeList = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1; 
      base.ParceStepRepresentation(ifcFile);
      // Parsing replaces the field with the reader's list, discarding any list built earlier
      // through the getter.
      _EdgeList = ifcFile.GetSetOfReferenceItems<IfcOrientedEdge>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      // This passes the field, not the property, so an EdgeList that was never read or assigned is
      // handed over as null rather than as an empty list.
      ifcFile.RepresentSetOf<IfcOrientedEdge>(_EdgeList, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
