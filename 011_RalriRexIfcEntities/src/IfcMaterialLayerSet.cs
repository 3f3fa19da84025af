/*
 * Groups an ordered list of material layers with an optional name and description. After the base
 * resets the counter, parsing reads the layer references at position 1, the name at 2 and the
 * description at 3. Generation calls the base first and then writes them back in that order. The
 * list getter creates an empty list on first read, so callers can add layers to a new set without
 * assigning a list.
 */
namespace RalriRex.IfcEntities
{
  using System;
  using System.Collections.Generic;
  using System.Numerics;
  using RalriRex.StepFile;

  // ENTITY IfcMaterialLayerSet
  //  SUBTYPE OF (IfcMaterialDefinition);
  //    MaterialLayers  : LIST OF IfcMaterialLayer;
  //    LayerSetName    : OPTIONAL IfcLabel;
  //    Description     : OPTIONAL IfcText;
  // END_ENTITY;

  public class IfcMaterialLayerSet : IfcMaterialDefinition
  {
    protected List<IfcMaterialLayer> _MaterialLayers;
    protected IfcLabel _LayerSetName;
    protected IfcText _Description;

    public List<IfcMaterialLayer> MaterialLayers
    {
      get
      {
        if (_MaterialLayers == null)
        {
          _MaterialLayers = new List<IfcMaterialLayer>();
        }

        return _MaterialLayers;
      }

      set
      {
        _MaterialLayers = value;
      }
    }

    public IfcLabel LayerSetName
    {
      get
      {
        return _LayerSetName;
      }

      set
      {
        _LayerSetName = value;
      }
    }

    public IfcText Description
    {
      get
      {
        return _Description;
      }

      set
      {
        _Description = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;

      base.ParceStepRepresentation(ifcFile);

      // Attribute 1: MaterialLayers of type set of IfcMaterialLayer

      _MaterialLayers = ifcFile.GetSetOfReferenceItems<
        IfcMaterialLayer>(_StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 2: LayerSetName of type IfcLabel

      _LayerSetName = ifcFile.GetTypedItem<IfcLabel>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 3: Description of type IfcText

      _Description = ifcFile.GetTypedItem<IfcText>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      // The backing field is passed as it stands, so it is null here unless the getter, the setter
      // or a parse has filled it. This call does not create the getter's empty list.
      ifcFile.RepresentSetOf<IfcMaterialLayer>(
        _MaterialLayers, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(
        _LayerSetName, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
