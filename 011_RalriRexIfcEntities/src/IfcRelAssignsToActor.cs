/*
 * Assigns the related objects to an actor with an acting role. Both are read and written as
 * references after the related objects and object type that the base assignment handles.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcRelAssignsToActor : IfcRelAssigns
  {
    protected IfcActor _RelatingActor;
    protected IfcActorRole _ActingRole;
    public IfcActor RelatingActor { get { return _RelatingActor; } set { _RelatingActor = value; } }
    public IfcActorRole ActingRole { get { return _ActingRole; } set { _ActingRole = value; } }
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      _RelatingActor = ifcFile.GetReferenceItem<IfcActor>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // ActingRole is read as a reference right after RelatingActor; writing keeps the same order
      // so the positions stay paired.
      _ActingRole = ifcFile.GetReferenceItem<IfcActorRole>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_RelatingActor, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_ActingRole, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
