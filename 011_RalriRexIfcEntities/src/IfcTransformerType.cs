/*
 * Adds a predefined type to the base energy conversion device type, read and written as the
 * attribute after the base class's own.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcTransformerType : IfcEnergyConversionDeviceType
  {
    protected IfcTransformerTypeEnum _PredefinedType = IfcTransformerTypeEnum.NOTDEFINED;

    public IfcTransformerTypeEnum PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // Unlike IfcTransformer's nullable field, this one is a plain enum defaulting to NOTDEFINED.
      // The GetEnumItem result is cast straight to it.
      _PredefinedType = (IfcTransformerTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTransformerTypeEnum.CURRENT);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
