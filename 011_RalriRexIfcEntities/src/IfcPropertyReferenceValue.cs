using System;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// A reference value is a property that references a value in a referenced library, repository, authority document, or other resource. The reference can be given by the URI (Uniform Resource Identifier) or a URL. The URI has typically the syntax for referenced content in the form:
  /// domain name + backslash / + third party library/domain / + full/path/reference/table/code#ID#.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcPropertyReferenceValue : IfcSimpleProperty
  {
    // Attribute Data
    protected IfcText _UsageName;
    /// <summary>
    /// Direct attribute UsageName. The interpretation of the referenced property in the context of its use in the local object.
    /// </summary>
    public IfcText UsageName
    {
      get { return _UsageName; }
      set { _UsageName = value; }
    }
    protected IfcObjectReferenceSelect _PropertyReference;
    /// <summary>
    /// Direct attribute PropertyReference.
    /// </summary>
    public IfcObjectReferenceSelect PropertyReference
    {
      get { return _PropertyReference; }
      set { _PropertyReference = value; }
    }


    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;

      // retrieve the inherited attributes
      base.ParceStepRepresentation(ifcFile);

      // Usage name is text; the reference is a select read after it.
      _UsageName = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _PropertyReference = ifcFile.GetSelectItem<IfcObjectReferenceSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);

      // Same order as parsing: usage name, then reference.
      ifcFile.RepresentAttribute(_UsageName, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_PropertyReference, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
