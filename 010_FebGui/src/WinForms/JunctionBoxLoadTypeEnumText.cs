/*
 * Translates junction box load type values into localized text through prefixed resource keys, and
 * back again by comparing the text with each member's text in turn. The item class shows the value
 * together with its text.
 */
namespace FebGui.WinForms
{
  using FebUtil.Entities;

  public static class JunctionBoxLoadTypeEnumText
  {
    public static string ToText(this JunctionBoxLoadTypeEnum junctionBoxLoadType)
    {
      // The key is the prefix plus the member name, so JunctionBox gives
      // "enum_JunctionBoxLoadTypeEnum_JunctionBox".
      return FebText.GetRCString("enum_JunctionBoxLoadTypeEnum_" + junctionBoxLoadType);
    }

    /// <summary>
    /// Compares against the current localized text only, so text saved in another language does not
    /// round-trip and yields JunctionBox.
    /// </summary>
    public static JunctionBoxLoadTypeEnum ToJunctionBoxLoadTypeEnum(this string junctionBoxLoadTypeString)
    {
      foreach (var value in System.Enum.GetValues(typeof(JunctionBoxLoadTypeEnum)))
      {
        if (junctionBoxLoadTypeString == ((JunctionBoxLoadTypeEnum)value).ToText())
        {
          return (JunctionBoxLoadTypeEnum)value;
        }
      }
      return JunctionBoxLoadTypeEnum.JunctionBox;
    }
  }

  public class JunctionBoxLoadTypeEnumItem
  {
    public JunctionBoxLoadTypeEnum JunctionBoxLoadType { get; set; }

    public string JunctionBoxLoadTypeEnumText { get { return JunctionBoxLoadType.ToText(); } }

    public JunctionBoxLoadTypeEnumItem(JunctionBoxLoadTypeEnum junctionBoxLoadType)
    {
      this.JunctionBoxLoadType = junctionBoxLoadType;
    }
  }
}
