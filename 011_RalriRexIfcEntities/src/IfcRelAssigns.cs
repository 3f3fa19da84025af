/*
 * Provides the shared part of assignment relationships: a set of related objects and an optional
 * object type, placed in STEP attributes right after the base relationship's. Subclasses call this
 * first and then handle their own relating target, so in the subclasses shown the two fields here
 * come before that target in the record.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public abstract class IfcRelAssigns : IfcRelationship
  {
    protected List<IfcObjectDefinition> _RelatedObjects;
    protected IfcObjectTypeEnum? _RelatedObjectsType;
    public List<IfcObjectDefinition> RelatedObjects
    {
      // Created on first read so subclasses and callers can add objects without checking for null;
      // parsing replaces it with the list read from the record.
      get { if (_RelatedObjects == null) _RelatedObjects = new List<IfcObjectDefinition>(); return _RelatedObjects; }
      set { _RelatedObjects = value; }
    }
    public IfcObjectTypeEnum? RelatedObjectsType { get { return _RelatedObjectsType; } set { _RelatedObjectsType = value; } }
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      _RelatedObjects = ifcFile.GetSetOfReferenceItems<IfcObjectDefinition>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _RelatedObjectsType = (IfcObjectTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcObjectTypeEnum.PRODUCT);
    }
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentSetOf<IfcObjectDefinition>(_RelatedObjects, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_RelatedObjectsType, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
