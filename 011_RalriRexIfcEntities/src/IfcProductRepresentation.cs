using System.Collections.Generic;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// A product represented to specified context.
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public abstract class IfcProductRepresentation : RalriRexBaseObject
  {
    /// <summary>
    /// Name, Description and Representations are read and written in this order, which is their
    /// position in the exchange record.
    /// </summary>
    protected IfcLabel _Name;
    /// <summary>
    /// Direct attribute Name.
    /// </summary>
    public IfcLabel Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    protected IfcText _Description;
    /// <summary>
    /// Direct attribute Description.
    /// </summary>
    public IfcText Description
    {
      get { return _Description; }
      set { _Description = value; }
    }
    protected List<IfcRepresentation> _Representations;
    /// <summary>
    /// Direct attribute Representations. The set representations that model the product as represented to the specified context.
    /// </summary>
    public List<IfcRepresentation> Representations
    {
      get
      {
        // Created on demand so callers can add to the list without a null check; the parser may
        // still replace it.
        if (_Representations == null) { _Representations = new List<IfcRepresentation>(); }
        return _Representations;
      }
      set { _Representations = value; }
    }


    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Position counter starts at 1 and each read moves it on by one, so these three lines must
      // keep the record's order.
      _AttributeNo = 1;

      _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _Representations = ifcFile.GetSetOfReferenceItems<IfcRepresentation>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // The counter is not reset here, so it must already point at the first position before
      // writing starts.
      ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentSetOf<IfcRepresentation>(_Representations, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
