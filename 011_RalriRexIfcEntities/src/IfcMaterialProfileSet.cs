/*
 * Groups an ordered list of material profiles with an optional name, description and composite
 * profile. IfcMaterialDefinition adds no attributes, so parsing reads the name, description,
 * profile list and composite profile from positions 1 to 4. Generation writes them back in the
 * same order. The list getter creates an empty list on first read, while the composite profile
 * stays null unless it is set or parsed.
 */
namespace RalriRex.IfcEntities
{
  using System;
  using System.Collections.Generic;
  using System.Numerics;
  using RalriRex.StepFile;

  ////========= IfcMaterialProfileSet =========
  //ENTITY IfcMaterialProfileSet
  // SUBTYPE OF (IfcMaterialDefinition);
  //  Name           : OPTIONAL IfcLabel;
  //  Description    : OPTIONAL IfcText;
  //  MaterialProfiles : LIST OF IfcMaterialProfile;
  //  CompositeProfile : OPTIONAL IfcCompositeProfileDef;
  //END_ENTITY;

  public class IfcMaterialProfileSet : IfcMaterialDefinition
  {
    protected IfcLabel _Name;
    protected IfcText _Description;
    protected List<IfcMaterialProfile> _MaterialProfiles;
    protected IfcCompositeProfileDef _CompositeProfile;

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

    public List<IfcMaterialProfile> MaterialProfiles
    {
      get
      {
        // Reading MaterialProfiles on a fresh instance stores an empty list in the field, so a
        // later generate sees that list instead of null.
        if (_MaterialProfiles == null)
        {
          _MaterialProfiles = new List<IfcMaterialProfile>();
        }

        return _MaterialProfiles;
      }

      set
      {
        _MaterialProfiles = value;
      }
    }

    public IfcCompositeProfileDef CompositeProfile
    {
      get
      {
        return _CompositeProfile;
      }

      set
      {
        _CompositeProfile = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);

      // Attribute 1: Name of type IfcLabel

      _Name = ifcFile.GetTypedItem<IfcLabel>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 2: Description of type IfcText

      _Description = ifcFile.GetTypedItem<IfcText>(
        _StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 3: MaterialProfiles of type set of IfcMaterialProfile

      _MaterialProfiles = ifcFile.GetSetOfReferenceItems<
        IfcMaterialProfile>(_StepId, _AttributeNo++, ref _StepRepresentation);

      // Attribute 4: CompositeProfile of type IfcCompositeProfileDef

      _CompositeProfile = ifcFile.GetReferenceItem<IfcCompositeProfileDef>(
        _StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(
        _Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(
        _Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      // The backing field is handed over directly, so an instance whose list was never read, set
      // or parsed passes null here.
      ifcFile.RepresentSetOf<IfcMaterialProfile>(
        _MaterialProfiles, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(
        _CompositeProfile, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
