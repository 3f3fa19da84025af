/*
 * Adds an optional predefined type to the base energy conversion device, stored as the attribute
 * after all the base ones.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcTransformer : IfcEnergyConversionDevice
  {
    protected IfcTransformerTypeEnum? _PredefinedType;

    public IfcTransformerTypeEnum? PredefinedType { get { return _PredefinedType; } set { _PredefinedType = value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // The result is cast to a nullable enum, so the field can hold null, which is also its value
      // before parsing. The last argument is a member of the same enum.
      _PredefinedType = (IfcTransformerTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcTransformerTypeEnum.CURRENT);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
