using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// A project abstrategically structures all hierarchical arrangements of spatial structure elements and products.
  /// <para>Rules:</para>
  /// <para><a href="http://www.buildingsmart-tech.org/ifc/IFC4/Add2_TC1/html/schema/ifckernel/lexical/ifcprojectuniquename.htm" target="_blank">IfcProjectUniqueName</a> - The project name is unique over all other projects used in the same exchange file. This is a global rule (see clause 9.7.6 for entities which are root of this rule).</para>
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcProject : IfcContext
  {
    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // This class has no own attributes; the reset only keeps the base read starting at position
      // 1.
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
