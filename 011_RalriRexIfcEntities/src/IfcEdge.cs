/*
 * Topological edge holding start and end vertex references, which are read and written after the
 * inherited attributes in start-then-end order through the shared _AttributeNo counter.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcEdge : IfcTopologicalRepresentationItem
  {

    /// <summary>
    /// Both vertices are entity references read with GetReferenceItem. Nothing here requires them
    /// to differ or to be non-null.
    /// </summary>
    protected IfcVertex _EdgeStart;
    protected IfcVertex _EdgeEnd;


    public IfcEdge()
      : base()
    {

    }

    public IfcVertex EdgeStart
    {
      get
      {
        return _EdgeStart;
      }
      set
      {
        _EdgeStart = value;
      }
    }

    public IfcVertex EdgeEnd
    {
      get
      {
        return _EdgeEnd;
      }
      set
      {
        _EdgeEnd = value;
      }
    }


    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1; 
      base.ParceStepRepresentation(ifcFile);
      // Start is read before end, and generation writes them in the same order. Swapping only one
      // method's pair would exchange the two vertices on a round trip.
      _EdgeStart = ifcFile.GetReferenceItem<IfcVertex>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _EdgeEnd = ifcFile.GetReferenceItem<IfcVertex>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_EdgeStart, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_EdgeEnd, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
