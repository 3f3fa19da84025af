using System;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
// E2/IfcBlobTexture
public class IfcBlobTexture : IfcSurfaceTexture {
  /// <summary>
  /// Both raster attributes may be absent, and RasterFormat must be read before RasterCode because
  /// each read advances _AttributeNo.
  /// </summary>
  protected IfcIdentifier  _RasterFormat; // OPTIONAL
  protected IfcBinary      _RasterCode; // OPTIONAL

  public IfcIdentifier RasterFormat { get => _RasterFormat; set => _RasterFormat = value; }
  public IfcBinary RasterCode { get => _RasterCode; set => _RasterCode = value; }

  //====================================================
  // Parsing and generation
  //
  // Supertypes: IfcSurfaceTexture
  //   Attributes: RepeatS, RepeatT, Mode, TextureTransform, Parameter
  //
  //-------------------
  // Derived attributes
  //
  //   none
  //
  //-------------------
  // Inverse attributes
  //
  //   none
  //
  //-----------------
  // Supertype tables
  //
  // IfcRepresentationItem
  // IfcSurfaceTexture
  //     Attribute          Parse            Generate          Table
  // RepeatS                YES               YES          see above
  // RepeatT                YES               YES          see above
  // Mode                   YES               YES          see above
  // TextureTransform       YES               YES          see above
  // Parameter              YES               YES          see above

  public override void ParceStepRepresentation(IfcStepFile ifcFile) {
    // Reset to 1 so that the five inherited texture attributes come first and RasterFormat follows
    // them.
    _AttributeNo                    = 1;

    // Parsing supertype attributes
    base.ParceStepRepresentation(ifcFile);

    // Parsing of explicit attributes
    _RasterFormat = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
    _RasterCode = ifcFile.GetTypedItem<IfcBinary>(_StepId, _AttributeNo++, ref _StepRepresentation);
  }

  /// <summary>
  /// Attributes are written in the same sequence as they are parsed: supertype attributes, then
  /// RasterFormat, then RasterCode.
  /// </summary>
  public override void GenerateStepRepresentation(IfcStepFile ifcFile) {

    // Generating StepRepresentation from supertype attributes
    base.GenerateStepRepresentation(ifcFile);

    // Generating StepRepresentation from explicit attributes
    ifcFile.RepresentAttribute(_RasterFormat, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
    ifcFile.RepresentAttribute(_RasterCode, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
  }
}}
