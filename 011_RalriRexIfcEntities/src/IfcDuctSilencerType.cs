/*
 * Flow-treatment-device type that adds a predefined type, which is read and written at the
 * position following the inherited attributes.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDuctSilencerType : IfcFlowTreatmentDeviceType
  {

    /// <summary>
    /// It starts at NOTDEFINED and is parsed with GetEnumItem into a non-nullable enum, so unlike
    /// IfcDuctSilencer's field it always holds some enum value.
    /// </summary>
    protected IfcDuctSilencerTypeEnum _PredefinedType = IfcDuctSilencerTypeEnum.NOTDEFINED;

    public IfcDuctSilencerType()
      : base()
    {

    }


    public IfcDuctSilencerTypeEnum PredefinedType
    {
      get
      {
        return _PredefinedType;
      }
      set
      {
        _PredefinedType = value;
      }
    }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1; 
      base.ParceStepRepresentation(ifcFile);
      _PredefinedType = (IfcDuctSilencerTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDuctSilencerTypeEnum.FLATOVAL);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
