/*
 * Adds an optional predefined transport type to the base element, stored as the attribute after
 * all of the element's inherited attributes.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcTransportElement : IfcElement
  {
    protected IfcTransportElementTypeEnum? _PredefinedType;

    public IfcTransportElementTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // The nullable cast lets the field hold null, its value before parsing. The last argument is
      // a member of the target enum.
      _PredefinedType = (IfcTransportElementTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTransportElementTypeEnum.ELEVATOR);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
