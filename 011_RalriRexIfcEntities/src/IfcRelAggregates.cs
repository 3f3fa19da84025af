/*
 * Links one relating object to a list of related objects and maps the pair to STEP attributes
 * after those the decomposition base handles. The relating object is handled as a single entity
 * reference and the related objects as a set of references. That order holds both when parsing and
 * when generating.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcRelAggregates : IfcRelDecomposes
  {
    protected IfcObjectDefinition _RelatingObject;
    protected List<IfcObjectDefinition> _RelatedObjects;
    public IfcObjectDefinition RelatingObject { get { return _RelatingObject; } set { _RelatingObject = value; } }
    public List<IfcObjectDefinition> RelatedObjects
    {
      // Lazy creation lets callers add related objects without a null check; parsing replaces the
      // list.
      get { if (_RelatedObjects == null) _RelatedObjects = new List<IfcObjectDefinition>(); return _RelatedObjects; }
      set { _RelatedObjects = value; }
    }
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      _RelatingObject = ifcFile.GetReferenceItem<IfcObjectDefinition>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _RelatedObjects = ifcFile.GetSetOfReferenceItems<IfcObjectDefinition>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_RelatingObject, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentSetOf<IfcObjectDefinition>(_RelatedObjects, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
