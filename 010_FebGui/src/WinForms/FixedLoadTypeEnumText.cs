/*
 * Maps fixed load type values to localized text through resource keys, and maps text back by
 * comparing it with each member's current text. The item class pairs a value with its text for
 * display in lists.
 */
namespace FebGui.WinForms
{
  using FebUtil.Entities;

  public static class FixedLoadTypeEnumText
  {
    public static string ToText(this FixedLoadTypeEnum fixedLoadType)
    {
      // The key is the prefix plus the member name, so FixedLoad gives
      // "enum_FixedLoadTypeEnum_FixedLoad", and renaming a member changes its key.
      return FebText.GetRCString("enum_FixedLoadTypeEnum_" + fixedLoadType);
    }

    /// <summary>
    /// Unmatched text, including null or text from another language, returns FixedLoad.
    /// </summary>
    public static FixedLoadTypeEnum ToFixedLoadTypeEnum(this string fixedLoadTypeString)
    {
      foreach (var value in System.Enum.GetValues(typeof(FixedLoadTypeEnum)))
      {
        if (fixedLoadTypeString == ((FixedLoadTypeEnum)value).ToText())
        {
          return (FixedLoadTypeEnum)value;
        }
      }
      return FixedLoadTypeEnum.FixedLoad;
    }
  }

  public class FixedLoadTypeEnumItem
  {
    public FixedLoadTypeEnum FixedLoadType { get; set; }

    public string FixedLoadTypeEnumText { get { return FixedLoadType.ToText(); } }

    public FixedLoadTypeEnumItem(FixedLoadTypeEnum fixedLoadType)
    {
      this.FixedLoadType = fixedLoadType;
    }
  }
}
