/*
 * Holds many texture coordinate tuples at once as a list of lists of parameter values, stored in
 * one nested-list attribute after the base item's attributes.
 */
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
  public class IfcTextureVertexList : IfcPresentationItem
  {
    protected List<List<IfcParameterValue>> _TexCoordsList;

    public List<List<IfcParameterValue>> TexCoordsList { get { if (_TexCoordsList == null) { _TexCoordsList = new List<List<IfcParameterValue>>(); } return _TexCoordsList; } set { _TexCoordsList=value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // The nested reader and RepresentSetOfSetOf are used as a pair. Each inner list is one
      // coordinate tuple, so three vertices give an outer list with three entries.
      _TexCoordsList = ifcFile.GetSetOfSetOfTypedItems<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentSetOfSetOf<IfcParameterValue>(_TexCoordsList, _StepId, _AttributeNo++, ref _StepRepresentation);
    }

  }
}
