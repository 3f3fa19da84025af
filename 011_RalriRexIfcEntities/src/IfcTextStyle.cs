/*
 * Holds a text presentation style made of a font appearance, a text layout model, a font selection
 * and a boolean flag, and moves them to and from an entity's STEP attribute list. Parsing and
 * generation both run the base class first and then handle these four attributes in one fixed
 * order. The read order must match the write order, or values land in the wrong slots.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcTextStyle : IfcPresentationStyle
  {
    protected IfcTextStyleForDefinedFont _TextCharacterAppearance;

    public IfcTextStyleForDefinedFont TextCharacterAppearance { get { return _TextCharacterAppearance; } set { _TextCharacterAppearance = value; } }

    protected IfcTextStyleTextModel _TextStyle;

    public IfcTextStyleTextModel TextStyle { get { return _TextStyle; } set { _TextStyle = value; } }

    protected IfcTextFontSelect _TextFontStyle;

    public IfcTextFontSelect TextFontStyle { get { return _TextFontStyle; } set { _TextFontStyle = value; } }

    protected IfcBoolean _ModelOrDraughting;

    public IfcBoolean ModelOrDraughting { get { return _ModelOrDraughting; } set { _ModelOrDraughting = value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      // Setting the counter before the base call lets the base consume its own attributes first.
      // These four then continue from where the base leaves off: if it leaves n, they take n, n+1,
      // n+2 and n+3.
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // Each call passes the current attribute number and then advances it by one. Appearance and
      // layout model are single references, the font is a select value and the flag a typed value,
      // so each position needs its matching reader.
      _TextCharacterAppearance = ifcFile.GetReferenceItem<IfcTextStyleForDefinedFont>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TextStyle = ifcFile.GetReferenceItem<IfcTextStyleTextModel>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TextFontStyle = ifcFile.GetSelectItem<IfcTextFontSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _ModelOrDraughting = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      // Writes from the counter value left by the base generation, in the same order the parser
      // reads.
      base.GenerateStepRepresentation(ifcFile);
      ifcFile.RepresentAttribute(_TextCharacterAppearance, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_TextStyle, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_TextFontStyle, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_ModelOrDraughting, _StepId, _AttributeNo++, ref _StepRepresentation);
    }

  }
}
