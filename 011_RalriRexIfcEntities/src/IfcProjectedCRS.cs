using System;

using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
  /// <summary>
  /// Definition from IAI: A coordinate reference system (CRS) is a coordinate system that is related to the real world by a datum.
  /// <para>Rules:</para>
  /// <para><a href="http://www.buildingsmart-tech.org/ifc/IFC4/Add2_TC1/html/ifcgeometricmodelresource/lexical/ifcprojectedcrsname.htm" target="_blank">IfcProjectedCRSName</a> - The name shall be one of the entries in the EPSG table; the value EPSG may be used as the enumeration value for ProjectionElementType (normative). This is a uniqueness rule, expressed as a formal proposition.</para>
  ///  <para>Origin: IFC4 ADD2 TC1</para>
  /// </summary>
  public class IfcProjectedCRS : IfcCoordinateReferenceSystem
  {
    // Attribute Data
    protected IfcIdentifier _MapProjection;
    /// <summary>
    /// Direct attribute MapProjection. The name of the applied two dimensional map projection, sometimes also referred to as map conversion operation.
    /// </summary>
    public IfcIdentifier MapProjection
    {
      get { return _MapProjection; }
      set { _MapProjection = value; }
    }
    protected IfcIdentifier _MapZone;
    /// <summary>
    /// Direct attribute MapZone. The name of the sub system of the applied map projection.
    /// </summary>
    public IfcIdentifier MapZone
    {
      get { return _MapZone; }
      set { _MapZone = value; }
    }
    protected IfcNamedUnit _MapUnit;
    /// <summary>
    /// Direct attribute MapUnit. The unit of the map used for coordinates.
    /// </summary>
    public IfcNamedUnit MapUnit
    {
      get { return _MapUnit; }
      set { _MapUnit = value; }
    }


    /// <summary>
    /// Parce an STEP instance into a new IFC binary representation
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // The base reads first; the three map fields then take the next three positions in order.
      _AttributeNo = 1;

      // retrieve the inherited attributes
      base.ParceStepRepresentation(ifcFile);

      // Projection and zone are identifiers; the unit is a reference to another instance in the
      // file.
      _MapProjection = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _MapZone = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
      // Resolves a reference to another instance rather than a literal value.
      _MapUnit = ifcFile.GetReferenceItem<IfcNamedUnit>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    /// <summary>
    /// Generate the STEP instance.
    /// </summary>
    /// <param name="ifcFile"></param>
    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // generate the inherited attributes first
      base.GenerateStepRepresentation(ifcFile);

      // Same three attributes written in the same order they were parsed.
      ifcFile.RepresentAttribute(_MapProjection, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_MapZone, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
      ifcFile.RepresentAttribute(_MapUnit, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    }
  }
}
