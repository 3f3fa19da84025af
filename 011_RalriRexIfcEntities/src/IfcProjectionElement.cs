using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// A projection element is a specific type of an addition to a building element that comprises building components. The IfcProjectionElement relates part of a building element to another building element without creating an opening. It shares the same characteristics as an opening element with the difference that no void will be created. It will act as an IfcFeatureAddition to a IfcBuildingElement.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcProjectionElement : IfcFeatureElementAddition
  {
    /// <summary>
    /// Nullable so an unset type can be kept apart from any enum member.
    /// </summary>
    protected IfcProjectionElementTypeEnum? _PredefinedType;
    /// <summary>
    /// Direct attribute PredefinedType.
    /// </summary>
    public IfcProjectionElementTypeEnum? PredefinedType
    {
      get { return _PredefinedType; }
      set { _PredefinedType = value; }
    }


    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Reset so the inherited attributes are read from the first position.
      _AttributeNo = 1;

      // retrieve the inherited attributes
      base.ParceStepRepresentation(ifcFile);

      // Parsed last, after all inherited attributes; USERDEFINED is passed as the fallback value
      // for the enum read.
      _PredefinedType = (IfcProjectionElementTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation,IfcProjectionElementTypeEnum.USERDEFINED);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);

      // Written last, matching the parse position; a null value keeps the attribute unset.
      ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
