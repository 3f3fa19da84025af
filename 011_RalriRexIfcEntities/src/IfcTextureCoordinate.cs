/*
 * Abstract base for texture coordinate items. It owns the list of surface textures the coordinates
 * apply to, stored as the first attribute after the base presentation item's. The list is created
 * empty if it is read while unset.
 */
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
  public abstract class IfcTextureCoordinate : IfcPresentationItem
  {
    protected List<IfcSurfaceTexture> _Maps;

    public List<IfcSurfaceTexture> Maps { get { if (_Maps == null) { _Maps = new List<IfcSurfaceTexture>(); } return _Maps; } set { _Maps=value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // Subclasses call this before reading their own attributes, so the counter they continue
      // from already points past Maps.
      _Maps = ifcFile.GetSetOfReferenceItems<IfcSurfaceTexture>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentSetOf<IfcSurfaceTexture>(_Maps, _StepId, _AttributeNo++, ref _StepRepresentation);
    }

  }
}
