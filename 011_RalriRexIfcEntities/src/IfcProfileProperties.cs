using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// Properties describing the dimensional characteristics of a profile that are not stored explicitly as part of the profile definition.
  /// <para>Rules:</para>
  /// <para><a href="http://www.buildingsmart-tech.org/ifc/IFC4/Add2_TC1/html/ifcprofileextension/content.html#{2c2ec04a-4b72-4d41-9562-be881e0b5446}" target="_blank">UniqueProperties</a> - Properties with a given name must have unique names within one instance of IfcProfileProperties. This is a uniqueness constraint.</para>
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcProfileProperties : IfcExtendedProperties
  {
    // A profile can be defined in terms of a closest rectangle - similar to a rectangle hollow profile - 
    // and other properties (Thickness Length FilletRadius EdgeRadius FlangeSlope WebSlope). 
    // These other properties are associated to the profile definition.
    protected IfcProfileDef _ProfileDefinition;
    /// <summary>
    /// Direct attribute ProfileDefinition. 
    /// </summary>
    public IfcProfileDef ProfileDefinition
    {
      get { return _ProfileDefinition; }
      set { _ProfileDefinition = value; }
    }


    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Reset before the base reads its attributes; this class's own field follows them.
      _AttributeNo = 1;

      // retrieve the inherited attributes
      base.ParceStepRepresentation(ifcFile);

      // Read after the inherited attributes, so it takes the position after the last one the base
      // consumed.
      _ProfileDefinition = ifcFile.GetReferenceItem<IfcProfileDef>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);

      // Written after the base attributes, matching the position it was read from.
      ifcFile.RepresentAttribute(_ProfileDefinition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
