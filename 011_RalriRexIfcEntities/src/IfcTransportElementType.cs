/*
 * Adds a predefined transport type to the base element type, read and written as the attribute
 * that follows the base class's own.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcTransportElementType : IfcElementType
  {
    protected IfcTransportElementTypeEnum _PredefinedType = IfcTransportElementTypeEnum.NOTDEFINED;

    public IfcTransportElementTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // The field is a plain enum defaulting to NOTDEFINED, unlike IfcTransportElement's nullable
      // one. The GetEnumItem result is cast straight to that type.
      _PredefinedType = (IfcTransportElementTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTransportElementTypeEnum.ELEVATOR);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
