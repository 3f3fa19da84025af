/*
 * Converts RCD type values to localized text, optionally for a given country, and back again by
 * comparing with each member's text for that same country. The item class always uses the text
 * without a country.
 */
namespace FebGui.WinForms
{
  using FebUtil.Entities;

  public static class RcdTypeEnumText
  {
    public static string ToText(this RcdTypeEnum rcdType, CountryEnum? country = null)
    {
      // With no country the plain resource lookup is used, and with a country its value picks the
      // country-specific lookup.
      if (country == null)
      {
        return FebText.GetRCString("enum_RcdTypeEnum_" + rcdType);
      }
      return FebText.GetRCString("enum_RcdTypeEnum_" + rcdType, country.Value);
    }

    /// <summary>
    /// Pass the same country used to produce the text, otherwise the comparison may miss; no match
    /// gives TypeAC.
    /// </summary>
    public static RcdTypeEnum ToRcdTypeEnum(this string rcdTypeString, CountryEnum? country = null)
    {
      foreach (var value in System.Enum.GetValues(typeof(RcdTypeEnum)))
      {
        if (rcdTypeString == ((RcdTypeEnum)value).ToText(country))
        {
          return (RcdTypeEnum)value;
        }
      }

      return RcdTypeEnum.TypeAC;
    }
  }


  public class RcdTypeEnumItem
  {
    public RcdTypeEnum RcdType { get; set; }

    /// <summary>
    /// No country is passed here, so this text only converts back through ToRcdTypeEnum when that
    /// is also called without a country.
    /// </summary>
    public string RcdTypeText { get { return RcdType.ToText(); } }

    public RcdTypeEnumItem(RcdTypeEnum rcdType)
    {
      this.RcdType = rcdType;
    }
  }
}
