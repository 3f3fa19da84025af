/*
 * Holds a definition type label and a list of section reinforcement entries, and moves both to and
 * from a STEP entity record. Parsing and generating each call the base first, so these two values
 * take the attribute positions right after the base's: the label first, then the set.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcReinforcementDefinitionProperties : IfcPreDefinedPropertySet
  {
    protected IfcLabel _DefinitionType;
    protected List<IfcSectionReinforcementProperties> _ReinforcementSectionDefinitions;
    public IfcLabel DefinitionType { get { return _DefinitionType; } set { _DefinitionType = value; } }
    public List<IfcSectionReinforcementProperties> ReinforcementSectionDefinitions
    {
      // Creates an empty list on first read so callers can add entries without a null check;
      // parsing replaces the list as a whole.
      get { if (_ReinforcementSectionDefinitions == null) _ReinforcementSectionDefinitions = new List<IfcSectionReinforcementProperties>(); return _ReinforcementSectionDefinitions; }
      set { _ReinforcementSectionDefinitions = value;}
    }
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      _DefinitionType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _ReinforcementSectionDefinitions = ifcFile.GetSetOfReferenceItems<IfcSectionReinforcementProperties>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_DefinitionType, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentSetOf<IfcSectionReinforcementProperties>(_ReinforcementSectionDefinitions, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
