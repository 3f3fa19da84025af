/*
 * Models one layer of a layered material: an optional material, a thickness, optional ventilation,
 * name, description, category and priority, plus a back reference to the layer set that lists it.
 * Parsing and generation walk the seven stored attributes in the same fixed order. Each call takes
 * the current _AttributeNo and advances it, so positions in a record map one to one onto the
 * fields. The back reference is not read from the record; it is looked up from the importer on
 * demand.
 */
namespace RalriRex.IfcEntities
{
  using System.Numerics;
  using RalriRex.StepFile;

  // ENTITY IfcMaterialLayer;
  //    Material : OPTIONAL IfcMaterial;
  //    LayerThickness : IfcNonNegativeLengthMeasure;
  //    IsVentilated : OPTIONAL IfcLogical;
  //    Name : OPTIONAL IfcLabel;
  //    Description : OPTIONAL IfcText;
  //    Category : OPTIONAL IfcLabel;
  //    Priority : OPTIONAL IfcInteger;
  // SUBTYPE OF (IfcMaterialDefinition);
  //    ToMaterialLayerSet : IfcMaterialLayerSet;
  // END_ENTITY;

  public class IfcMaterialLayer : IfcMaterialDefinition
  {
    protected IfcMaterial _Material;
    /// <summary>
    /// Starts at 0.0 so that a layer built in code without a thickness still has a length to write.
    /// </summary>
    protected IfcNonNegativeLengthMeasure _LayerThickness = (IfcNonNegativeLengthMeasure)0.0;
    protected IfcLogical _IsVentilated;
    protected IfcLabel _Name;
    protected IfcText _Description;
    protected IfcLabel _Category;
    protected IfcInteger _Priority;
    protected IfcMaterialLayerSet _ToMaterialLayerSet;

    public IfcMaterial Material
    {
      get
      {
        return _Material;
      }

      set
      {
        _Material = value;
      }
    }

    public IfcNonNegativeLengthMeasure LayerThickness
    {
      get
      {
        return _LayerThickness;
      }

      set
      {
        _LayerThickness = value;
      }
    }

    public IfcLogical IsVentilated
    {
      get
      {
        return _IsVentilated;
      }

      set
      {
        _IsVentilated = value;
      }
    }

    public IfcLabel Name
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

    public IfcLabel Category
    {
      get
      {
        return _Category;
      }

      set
      {
        _Category = value;
      }
    }

    public IfcInteger Priority
    {
      get
      {
        return _Priority;
      }

      set
      {
        _Priority = value;
      }
    }

    public IfcMaterialLayerSet ToMaterialLayerSet
    {
      get
      {
        // Resolved only while a STEP import is running, by asking the importer for the
        // IfcMaterialLayerSet whose MaterialLayers attribute refers to this layer. Outside an
        // import a null field stays null. Only a non-null result is kept, so during an import each
        // get retries the lookup until one is found.
        if (_ToMaterialLayerSet == null && RalriRexRoot.ImportingStepFile)
        {
          _ToMaterialLayerSet = RalriRexRoot.ImportStepFile.GenerateInverseAttribute<IfcMaterialLayerSet>(this, "MaterialLayers");
        }

        return _ToMaterialLayerSet;
      }

      set
      {
        _ToMaterialLayerSet = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // IfcMaterialDefinition resets the counter to 1 and reads nothing, so Material is taken from
      // position 1 and Priority from position 7. This leaves the counter at 8 for subclasses such
      // as IfcMaterialLayerWithOffsets.
      _AttributeNo = 1;

      base.ParceStepRepresentation(ifcFile);

      // Attribute 1: Material of type IfcMaterial

      _Material = ifcFile.GetReferenceItem<IfcMaterial>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 2: LayerThickness of type IfcNonNegativeLengthMeasure

      _LayerThickness = ifcFile.GetTypedItem<IfcNonNegativeLengthMeasure>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 3: IsVentilated of type IfcLogical

      _IsVentilated = ifcFile.GetTypedItem<IfcLogical>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 4: Name of type IfcLabel

      _Name = ifcFile.GetTypedItem<IfcLabel>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 5: Description of type IfcText

      _Description = ifcFile.GetTypedItem<IfcText>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 6: Category of type IfcLabel

      _Category = ifcFile.GetTypedItem<IfcLabel>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 7: Priority of type IfcInteger

      _Priority = ifcFile.GetTypedItem<IfcInteger>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // The writes below must follow the same sequence as the reads in ParceStepRepresentation,
      // since each one lands at the next _AttributeNo. Swapping two lines would swap their
      // positions in the written record.
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(
        _Material, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _LayerThickness, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _IsVentilated, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _Category, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _Priority, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
