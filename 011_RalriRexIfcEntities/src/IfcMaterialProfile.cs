/*
 * Pairs a material with a profile definition, together with an optional name, description,
 * priority and category. It also offers a back reference to the profile set that contains it.
 * IfcMaterialDefinition reads no attributes, so parsing takes the six stored values from positions
 * 1 to 6 in the order name, description, material, profile, priority, category. Generation writes
 * them in that same order. This order differs from IfcMaterialLayer, where the material comes
 * first.
 */
namespace RalriRex.IfcEntities
{
  using System;
  using System.Numerics;
  using RalriRex.StepFile;

  // ENTITY IfcMaterialProfile
  //   Name: OPTIONAL IfcLabel;
  //   Description: OPTIONAL IfcText;
  //   Material: OPTIONAL IfcMaterial;
  //   Profile: OPTIONAL IfcProfileDef;
  //   Priority: OPTIONAL IfcInteger;
  //   Category: OPTIONAL IfcLabel;

  // SUBTYPE OF (IfcMaterialDefinition);
  //   ToMaterialProfileSet : IfcMaterialProfileSet;
  // END_ENTITY;

  public class IfcMaterialProfile : IfcMaterialDefinition
  {
    protected IfcLabel _Name;
    protected IfcText _Description;
    protected IfcMaterial _Material;
    protected IfcProfileDef _Profile;
    protected IfcInteger _Priority;
    protected IfcLabel _Category;
    protected IfcMaterialProfileSet _ToMaterialProfileSet;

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

    public IfcProfileDef Profile
    {
      get
      {
        return _Profile;
      }

      set
      {
        _Profile = value;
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

    public IfcMaterialProfileSet ToMaterialProfileSet
    {
      get
      {
        // Found only during a STEP import, by asking the importer for the IfcMaterialProfileSet
        // whose MaterialProfiles attribute refers to this profile. A null result is not cached, so
        // the lookup repeats on each get until it succeeds. Outside an import the getter returns
        // whatever was set.
        if (_ToMaterialProfileSet == null && RalriRexRoot.ImportingStepFile)
        {
          _ToMaterialProfileSet = RalriRexRoot.ImportStepFile.GenerateInverseAttribute<IfcMaterialProfileSet>(this, "MaterialProfiles");
        }

        return _ToMaterialProfileSet;
      }

      set
      {
        _ToMaterialProfileSet = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;

      // After the base call the counter is still 1. The six reads below advance it to 7, which is
      // the position IfcMaterialProfileWithOffsets reads its offsets from.
      base.ParceStepRepresentation(ifcFile);

      // Attribute 1: Name of type IfcLabel

      _Name = ifcFile.GetTypedItem<IfcLabel>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 2: Description of type IfcText

      _Description = ifcFile.GetTypedItem<IfcText>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 3: Material of type IfcMaterial

      _Material = ifcFile.GetReferenceItem<IfcMaterial>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 4: Profile of type IfcProfileDef

      _Profile = ifcFile.GetReferenceItem<IfcProfileDef>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 5: Priority of type IfcInteger

      _Priority = ifcFile.GetTypedItem<IfcInteger>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 6: Category of type IfcLabel

      _Category = ifcFile.GetTypedItem<IfcLabel>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // The writes must keep the parse order exactly, name at 1 through category at 6, each call
      // taking the current _AttributeNo and advancing it.
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(
        _Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _Material, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _Profile, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _Priority, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _Category, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
