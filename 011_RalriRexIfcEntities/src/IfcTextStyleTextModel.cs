/*
 * Carries text layout settings: indent, alignment, decoration, letter and word spacing, case
 * transformation and line height. They map onto seven consecutive STEP attributes after the base
 * item's. Size-select values and plain typed values are interleaved, so each read call must use
 * the reader that matches the kind at its position. Generation must emit the values in the same
 * sequence.
 */
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
  public class IfcTextStyleTextModel : IfcPresentationItem
  {
    protected IfcSizeSelect _TextIndent;

    public IfcSizeSelect TextIndent { get { return _TextIndent; } set { _TextIndent = value; } }

    protected IfcTextAlignment _TextAlign;

    public IfcTextAlignment TextAlign { get { return _TextAlign; } set { _TextAlign = value; } }

    protected IfcTextDecoration _TextDecoration;

    public IfcTextDecoration TextDecoration { get { return _TextDecoration; } set { _TextDecoration = value; } }

    protected IfcSizeSelect _LetterSpacing;

    public IfcSizeSelect LetterSpacing { get { return _LetterSpacing; } set { _LetterSpacing = value; } }

    protected IfcSizeSelect _WordSpacing;

    public IfcSizeSelect WordSpacing { get { return _WordSpacing; } set { _WordSpacing = value; } }

    protected IfcTextTransformation _TextTransform;

    public IfcTextTransformation TextTransform { get { return _TextTransform; } set { _TextTransform = value; } }

    protected IfcSizeSelect _LineHeight;

    public IfcSizeSelect LineHeight { get { return _LineHeight; } set { _LineHeight = value; } }

    public override void ParceStepRepresentation(IfcStepFile ifcFile)
    {
      _AttributeNo = 1;
      base.ParceStepRepresentation(ifcFile);
      // Four of the seven attributes share IfcSizeSelect, and only position separates indent,
      // letter spacing, word spacing and line height. Reordering these lines would swap them
      // without any type error. With the counter at n after the base, indent takes n and line
      // height n+6.
      _TextIndent = ifcFile.GetSelectItem<IfcSizeSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TextAlign = ifcFile.GetTypedItem<IfcTextAlignment>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TextDecoration = ifcFile.GetTypedItem<IfcTextDecoration>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LetterSpacing = ifcFile.GetSelectItem<IfcSizeSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _WordSpacing = ifcFile.GetSelectItem<IfcSizeSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _TextTransform = ifcFile.GetTypedItem<IfcTextTransformation>(_StepId, _AttributeNo++, ref _StepRepresentation);
      _LineHeight = ifcFile.GetSelectItem<IfcSizeSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
    }

    public override void GenerateStepRepresentation(IfcStepFile ifcFile)
    {
      base.GenerateStepRepresentation(ifcFile);
      // Writes in the same order as parsing, so a parsed object regenerates with each value in its
      // original slot.
      ifcFile.RepresentAttribute(_TextIndent, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_TextAlign, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_TextDecoration, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_LetterSpacing, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_WordSpacing, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_TextTransform, _StepId, _AttributeNo++, ref _StepRepresentation);
      ifcFile.RepresentAttribute(_LineHeight, _StepId, _AttributeNo++, ref _StepRepresentation);
    }
  }
}
