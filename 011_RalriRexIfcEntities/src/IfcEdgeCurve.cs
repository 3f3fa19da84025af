/*
 * Extends IfcEdge with a curve reference and a same-sense flag. After IfcEdge's start and end
 * vertices, it reads and writes the curve and then the flag at the following positions.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcEdgeCurve : IfcEdge
  {

    protected IfcCurve _EdgeGeometry;
    /// <summary>
    /// The flag starts as false until it is set or parsed.
    /// </summary>
    protected IfcBoolean _SameSense = (IfcBoolean)false;

    public IfcEdgeCurve()
      : base()
    {
    }

    
    public IfcCurve EdgeGeometry
    {
      get
      {
        return _EdgeGeometry;
      }
      set
      {
        _EdgeGeometry = value;
      }
    }

    public IfcBoolean SameSense
    {
      get
      {
        return _SameSense;
      }
      set
      {
        _SameSense = value;
      }
    }


    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1; 
      base.ParceStepRepresentation(ifcFile);
      // For example, if IfcEdge leaves the counter at n, the curve is read at position n, the flag
      // at n+1, and the counter ends at n+2.
      _EdgeGeometry = ifcFile.GetReferenceItem<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _SameSense = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_EdgeGeometry, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_SameSense, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
