/*
 * Describes a font by a list of family names plus style, variant, weight and size, and converts it
 * to and from STEP attributes after those of its base font class. Parsing and generation walk the
 * same five attributes in the same order, sharing the _AttributeNo counter with the base class.
 */
using RalriRex.StepFile;
using System.Collections.Generic;
using System.Drawing;

namespace RalriRex.IfcEntities
{
  public class IfcTextStyleFontModel : IfcPreDefinedTextFont
  {
    protected List<IfcTextFontName> _FontFamily;

    /// <summary>
    /// Reading FontFamily never yields null: a null field is replaced by a new empty list on first
    /// read. Assigning null only defers that until the next read.
    /// </summary>
    public List<IfcTextFontName> FontFamily { get { if (_FontFamily == null) { _FontFamily = new List<IfcTextFontName>(); } return _FontFamily; } set { _FontFamily = value; } }

    protected IfcFontStyle _FontStyle;

    public IfcFontStyle FontStyle { get { return _FontStyle; } set { _FontStyle = value; } }

    protected IfcFontVariant _FontVariant;

    public IfcFontVariant FontVariant { get { return _FontVariant; } set { _FontVariant = value; } }

    protected IfcFontWeight _FontWeight;

    public IfcFontWeight FontWeight { get { return _FontWeight; } set { _FontWeight = value; } }

    protected IfcSizeSelect _FontSize;

    public IfcSizeSelect FontSize { get { return _FontSize; } set { _FontSize = value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // The family names are read as one list-valued attribute, so they take a single attribute
      // number however many names the list holds.
      _FontFamily = ifcFile.GetSetOfTypedItems<IfcTextFontName>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _FontStyle = ifcFile.GetTypedItem<IfcFontStyle>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _FontVariant = ifcFile.GetTypedItem<IfcFontVariant>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _FontWeight = ifcFile.GetTypedItem<IfcFontWeight>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _FontSize = ifcFile.GetSelectItem<IfcSizeSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      // The backing field is passed rather than the property, so it is null here if the list was
      // never assigned or read.
      ifcFile.RepresentSetOf<IfcTextFontName>(_FontFamily, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_FontStyle, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_FontVariant, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_FontWeight, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_FontSize, _StepId, _AttributeNo++, ref _StepRepresentation);
    }

  }
}
