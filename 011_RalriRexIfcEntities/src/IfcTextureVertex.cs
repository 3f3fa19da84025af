/*
 * Stores one texture vertex as a list of parameter values, read and written as the single
 * attribute after the base presentation item's. Reading Coordinates while the field is null
 * returns a new empty list.
 */
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
  public class IfcTextureVertex : IfcPresentationItem
  {
    protected List<IfcParameterValue> _Coordinates;

    public List<IfcParameterValue> Coordinates { get { if (_Coordinates == null) { _Coordinates = new List<IfcParameterValue>(); } return _Coordinates; } set { _Coordinates=value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // The whole coordinate list is one attribute, so a vertex with two or three values still
      // advances the counter by one.
      _Coordinates = ifcFile.GetSetOfTypedItems<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentSetOf<IfcParameterValue>(_Coordinates, _StepId, _AttributeNo++, ref _StepRepresentation);
    }

  }
}
