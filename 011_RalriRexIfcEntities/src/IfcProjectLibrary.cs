using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// Project library structures all hierarchical arrangements for resources with the different kinds of project elements.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcProjectLibrary : IfcContext
  {
    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // No own attributes, so parsing is only the base read from position 1.
      _AttributeNo = 1;

      // retrieve the inherited attributes
      base.ParceStepRepresentation(ifcFile);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);
    }
  }
}
