/*
 * Ties texture vertices to a face. After the inherited Maps list it stores a list of texture
 * vertex references and a single face reference, read and written in that order. The Vertices
 * property creates an empty list on read if the field is null.
 */
using RalriRex.StepFile;
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
  public class IfcTextureMap : IfcTextureCoordinate
  {
    protected List<IfcTextureVertex> _Vertices;

    public List<IfcTextureVertex> Vertices { get { if (_Vertices == null) { _Vertices = new List<IfcTextureVertex>(); } return _Vertices; } set { _Vertices=value; } }

    protected IfcFace _MappedTo;

    public IfcFace MappedTo { get { return _MappedTo; } set { _MappedTo = value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // Vertices are read as a set of references because each element is an IfcTextureVertex
      // entity of its own. MappedTo is a single reference at the next number.
      _Vertices = ifcFile.GetSetOfReferenceItems<IfcTextureVertex>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _MappedTo = ifcFile.GetReferenceItem<IfcFace>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentSetOf<IfcTextureVertex>(_Vertices, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_MappedTo, _StepId, _AttributeNo++, ref _StepRepresentation);
    }

  }
}
