/*
 * Flow-treatment-device subtype that adds one optional predefined type, which is parsed and
 * written right after the inherited attributes through the shared _AttributeNo counter.
 */
namespace RalriRex.IfcEntities
{
  using StepFile;

  public class IfcDuctSilencer : IfcFlowTreatmentDevice
  {

    /// <summary>
    /// This field is nullable with no initializer, so it reads as null until it is assigned or
    /// parsed. IfcDuctSilencerType defaults to NOTDEFINED instead.
    /// </summary>
    protected IfcDuctSilencerTypeEnum? _PredefinedType;

    public IfcDuctSilencer()
      : base()
    {

    }

    public IfcDuctSilencerTypeEnum? PredefinedType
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

      _PredefinedType = (IfcDuctSilencerTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcDuctSilencerTypeEnum.FLATOVAL);
    }


    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);

      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
